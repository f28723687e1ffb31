/*
 * Holds the device's default panel setting as plain values and moves it to and from the protocol
 * structure. ToDefaultPanelSetting builds a fresh structure from the fields. The overload of the
 * same name reads a reply structure into this object and changes only the fields whose elements
 * are present. GetDeviceSettingRequest creates one of these and calls that reader when the reply
 * carries a default panel section.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// デフォルトパネル設定情報です: the default panel on or off, whether the initial default panel
    /// is used, and its shortcuts (a ShortcutPanel). Read from the reply's DefaultPanelSetting (the
    /// flags through OAPConvert.OFFON, as IF.DeviceSettingNS.DefaultPanelSetting reads them).
    /// </summary>
    public class DefaultPanelSettingInfo : DeviceSettingInfo
    {
        private bool m_Enable;

        private bool m_UseInitialDefaultPanel;

        private ShortcutPanel m_ShortcutPanel;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public DefaultPanelSettingInfo()
        {
            m_Enable = false;
            m_UseInitialDefaultPanel = false;
            // Because a new object starts with an empty panel, it sends a shortcut list rather
            // than none; setting ShortcutPanel to null drops the list from the structure.
            m_ShortcutPanel = new ShortcutPanel();
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.DefaultPanelSettingNS.DefaultPanelSetting ToDefaultPanelSetting()
        {
            IF.Common.DefaultPanelSettingNS.DefaultPanelSetting target = new IF.Common.DefaultPanelSettingNS.DefaultPanelSetting();
            target.DefaultPanelStatus = OAPConvert.OFFON(m_Enable);
            target.InitialDefaultPanel = OAPConvert.OFFON(m_UseInitialDefaultPanel);
            // With a null panel, ShortCutList stays unset, so the element is left out instead of
            // being sent empty.
            if (m_ShortcutPanel != null)
            {
                target.ShortCutList = m_ShortcutPanel.ToShortCutList();
            }
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます; a missing element keeps the current value.
        /// </summary>
        public void ToDefaultPanelSetting(IF.Common.DefaultPanelSettingNS.DefaultPanelSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.DefaultPanelStatus != null)
            {
                m_Enable = OAPConvert.OFFON(source.DefaultPanelStatus);
            }
            if (source.InitialDefaultPanel != null)
            {
                m_UseInitialDefaultPanel = OAPConvert.OFFON(source.InitialDefaultPanel);
            }
            if (source.ShortCutList != null)
            {
                // A fresh panel is parsed instead of the current one, so shortcuts held before the
                // read are not carried into the result. With no ShortCutList in the source, the
                // current panel stays as it is.
                m_ShortcutPanel = new ShortcutPanel();
                m_ShortcutPanel.Parse(source.ShortCutList);
            }
        }

        /// <summary>【取得/設定可能】デフォルトパネル</summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>【取得/設定可能】初期デフォルトパネルを使うかどうか</summary>
        public bool UseInitialDefaultPanel
        {
            get { return m_UseInitialDefaultPanel; }
            set { m_UseInitialDefaultPanel = value; }
        }

        /// <summary>【取得/設定可能】ショートカットパネル</summary>
        public ShortcutPanel ShortcutPanel
        {
            get { return m_ShortcutPanel; }
            set { m_ShortcutPanel = value; }
        }
    }
}
