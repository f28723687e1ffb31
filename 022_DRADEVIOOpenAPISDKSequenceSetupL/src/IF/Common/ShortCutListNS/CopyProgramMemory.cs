/*
 * Holds a memory number and a shortcut icon value, both as strings, for a copy program memory
 * shortcut entry. DefaultPanelSetting.SetCopyProgramMemoryShortCut builds one from two ints via
 * ToString, so no 3 and icon 5 become "3" and "5". Clone copies both strings. Equals compares No,
 * then ShortCutIcon, with ordinal string equality and treats two nulls as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// 登録場所
    /// 
    /// 登録先メモリNo.の指定方法についてはDefaultPanelSettingでの記載を
    /// </summary>
    public class CopyProgramMemory
    {
        private string m_No;
        private string m_ShortCutIcon;

        public CopyProgramMemory()
        {
        }
        /// <summary>
        /// Stores both values without checks; either may be null.
        /// </summary>
        public CopyProgramMemory(string no, string shortCutIcon)
        {
            m_No = no;
            m_ShortCutIcon = shortCutIcon;
        }

        /**
         * 指定したObjectのClone
         *
         * @return Cloneされたインスタンスを返却
         */
        public CopyProgramMemory Clone()
        {
            CopyProgramMemory _comp = new CopyProgramMemory();
            _comp.No = m_No;
            _comp.ShortCutIcon = m_ShortCutIcon;

            return _comp;
        }

        /**
         * 指定したObjectのEquals
         *
         * 引数:それが等しいかどうかテストするObject
         * @return true : 等しい
         * @return false : 等しくない
         */
        public bool Equals( CopyProgramMemory obj)
        {
            if ( obj == null)
            {
                return false;
            }
            // A null and a non-null No differ. Two nulls match and fall through to the
            // ShortCutIcon check.
            if ( (m_No == null && obj.No != null) || (m_No != null && obj.No == null) )
            {
                return false;
            }
            if ( m_No != null && obj.No != null)
            {
                if ( ! obj.No.Equals(m_No))
                {
                    return false;
                }
            }

            if ( (m_ShortCutIcon == null && obj.ShortCutIcon != null) || (m_ShortCutIcon != null && obj.ShortCutIcon == null) )
            {
                return false;
            }
            if ( m_ShortCutIcon != null && obj.ShortCutIcon != null)
            {
                if ( ! obj.ShortCutIcon.Equals(m_ShortCutIcon))
                {
                    return false;
                }
            }
            return true;
        }
        public string No
        {
            get{
				return m_No;
			}
            set{
				m_No = value;
			}
		}
        public string ShortCutIcon
        {
            get{
				return m_ShortCutIcon;
			}
            set{
				m_ShortCutIcon = value;
			}
		}
    }
}
