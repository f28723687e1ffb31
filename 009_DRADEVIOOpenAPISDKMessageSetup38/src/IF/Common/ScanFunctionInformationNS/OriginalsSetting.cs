/*
 * Holds one optional SettingDetails object for the original choice and copies it on Clone.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
            this.m_SettingDetails = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public OriginalsSetting Clone()
        {
            // The copy gets SettingDetails.Clone() when one is set here and null otherwise, so
            // editing the copy's details leaves this object's details unchanged.
            OriginalsSetting instance = new OriginalsSetting();
            if (this.m_SettingDetails != null)
            {
                instance.SettingDetails = this.m_SettingDetails.Clone();
            }
            return instance;
        }

        ///<summary>
        ///SettingDetails
        ///</summary>
        public SettingDetails SettingDetails
        {
            // Returns and stores the reference itself, so changes made through it are seen by this
            // object.
            get { return this.m_SettingDetails; }
            set { this.m_SettingDetails = value; }
        }
    }
}
