/*
 * Wraps one optional ColorModeList as a selectable color item. Clone copies the list through
 * ColorModeList.Clone when it is present and keeps null otherwise. Equals rejects a null argument,
 * treats two null lists as equal, and defers to ColorModeList.Equals when both are set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// カラー選択可能項目リスト
    /// </summary>
    public class ColorSelectionItem
    {
        private ColorModeList m_ColorModeList;

        /** コンストラクタ */
        public ColorSelectionItem()
        {
            m_ColorModeList = null;
        }

        /** コンストラクタ  引数:複数設定可能なカラー種類*/
        public ColorSelectionItem( ColorModeList colorModeList)
        {
            // Stores the given list reference as it is, so changes the caller makes to that list
            // are seen through this item.
            m_ColorModeList = colorModeList;
        }

        /** 指定したObjectのClone */
        public ColorSelectionItem Clone()
        {
            ColorSelectionItem _comp = new ColorSelectionItem();
            if ( m_ColorModeList != null)
            {
                // The clone receives what ColorModeList.Clone returns rather than this instance's
                // reference.
                _comp.ColorModeList = m_ColorModeList.Clone();
            }
            return _comp;
        }

        /** 指定したObjectのEquals*/
        public bool Equals( ColorSelectionItem obj)
        {
            if (obj == null)
            {
                return false;
            }

            if ( ( m_ColorModeList == null && obj.ColorModeList != null) || (m_ColorModeList != null && obj.ColorModeList == null) )
            {
                return false;
            }
            if ( m_ColorModeList != null && obj.ColorModeList != null)
            {
                if ( ! obj.ColorModeList.Equals(m_ColorModeList))
                {
                    return false;
                }
            }
            return true;
        }
        
        /** 戻り値:複数設定可能なカラー種類*/
		public ColorModeList ColorModeList
        {
            get{
				return m_ColorModeList;
			}
            set{
				m_ColorModeList = value;
			}
		}
    }
}
