/*
 * Describes the selectable original types through a single SettingDetails object taken from the
 * detail-setting namespace. The class only holds that reference.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 原稿種類の選択肢
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// 原稿種類の選択肢機能の設定一覧
        /// </summary>
        private SettingDetails m_SettingDetails;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalsSetting()
        {
            // SettingDetails starts null and stays null until it is assigned.
            this.m_SettingDetails = null;
        }

        ///<summary>
        ///SettingDetails
        ///</summary>
        public SettingDetails SettingDetails
        {
            get { return this.m_SettingDetails; }
            set { this.m_SettingDetails = value; }
        }
    }
}
