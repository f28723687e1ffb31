/*
 * Converts the ubiquitous-print settings between this facade and the IF UbiquitousPrintSetting.
 * The settings are storage, client and IPP authentication parts plus a list of group settings. The
 * parameterless ToUbiquitousPrintSetting builds the IF object, and the overload taking a source
 * reads that IF object back into this one. Each part uses its own conversion methods. The
 * constructor fills all four fields, which both directions expect to be non-null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ユビキタスプリント設定メッセージクラス
    /// </summary>
    public class UbiquitousPrintSettingInfo : DeviceSettingInfo
    {

        /// <summary>
        /// ストレージ設定
        /// </summary>
        private StorageSettingInfo m_StorageSetting;

        /// <summary>
        /// クライアント設定
        /// </summary>
        private ClientSettingInfo m_ClientSetting;

        /// <summary>
        /// グループ設定リスト
        /// </summary>
        private GroupSettingInfos m_GroupSettingList;

        /// <summary>
        /// IPP認証設定
        /// </summary>
        private IPPAuthSettingInfo m_IPPAuthSetting;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UbiquitousPrintSettingInfo()
        {
            this.m_StorageSetting = new StorageSettingInfo();
            this.m_ClientSetting = new ClientSettingInfo();
            this.m_GroupSettingList = new GroupSettingInfos();
            this.m_IPPAuthSetting = new IPPAuthSettingInfo();
        }


        /// <summary>
        /// ユビキタスプリント設定変換メソッド
        /// </summary>
        public UbiquitousPrintSetting ToUbiquitousPrintSetting()
        {
            UbiquitousPrintSetting ret = new UbiquitousPrintSetting();

            #region StorageSetting
            // Storage, client and IPP settings are converted without a null check, so these fields
            // must hold objects when this runs.
            ret.StorageSetting = m_StorageSetting.ToStorageSetting();
            #endregion

            #region ClientSetting
            ret.ClientSetting = m_ClientSetting.ToClientSetting();
            #endregion

            #region GroupSettingList
            // The list is always created, so the output carries a GroupSettingList even with no
            // groups.
            ret.GroupSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingList();

            // Null inner group data is treated like an empty list.
            if (this.m_GroupSettingList.GroupSettingInfo != null)
            {
                foreach (GroupSettingInfo item in m_GroupSettingList.GroupSettingInfo)
                {
                    // Each facade group converts itself, and the results keep the collection's
                    // order.
                    ret.GroupSettingList.Add(item.ToGroupSettingInfo());
                }
            }
            #endregion

            #region IPPAuthSetting
            ret.IPPAuthSetting = m_IPPAuthSetting.ToIPPAuthSetting();
            #endregion


            return ret;
        }

        /// <summary>
        /// ユビキタスプリント設定変換メソッド
        /// </summary>
        /// <param name="source">ユビキタスプリント設定</param>
        public void ToUbiquitousPrintSetting(UbiquitousPrintSetting source)
        {
            // Despite its name, this overload fills this object from source; it is the reverse of
            // the parameterless method.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            #region StorageSetting
            if (source.StorageSetting != null)
            {
                // Parses into the existing storage object rather than replacing it; a null part in
                // the source leaves the current values unchanged, and the same holds for the
                // client and IPP parts.
                m_StorageSetting.Parse(source.StorageSetting);
            }
            #endregion

            #region ClientSetting
            if (source.ClientSetting != null)
            {
                m_ClientSetting.Parse(source.ClientSetting);
            }
            #endregion

            #region GroupSettingList
            // Both the list and its inner array must be non-null, or no groups are read.
            if (source.GroupSettingList != null && source.GroupSettingList.GroupSettingInfo != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo item in source.GroupSettingList.GroupSettingInfo)
                {
                    GroupSettingInfo groupSetting = new GroupSettingInfo();

                    // The facade group's overload that takes an IF item reads that item into the
                    // new object.
                    groupSetting.ToGroupSettingInfo(item);

                    // Appended to the current list, which is not cleared first, so a second call
                    // adds its groups again after the first call's groups.
                    m_GroupSettingList.Add(groupSetting);
                }
            }
            #endregion

            #region IPPAuthSetting
            if (source.IPPAuthSetting != null)
            {
                m_IPPAuthSetting.Parse(source.IPPAuthSetting);
            }
            #endregion
        }


        /// <summary>
        /// ストレージ設定
        /// </summary>
        public StorageSettingInfo StorageSetting
        {
            get { return this.m_StorageSetting; }
            set { this.m_StorageSetting = value; }
        }

        /// <summary>
        /// クライアント設定
        /// </summary>
        public ClientSettingInfo ClientSetting
        {
            get { return this.m_ClientSetting; }
            set { this.m_ClientSetting = value; }
        }

        /// <summary>
        /// グループ設定リスト
        /// </summary>
        public GroupSettingInfos GroupSettingList
        {
            get { return this.m_GroupSettingList; }
            set { this.m_GroupSettingList = value; }
        }

        /// <summary>
        /// IPP認証設定
        /// </summary>
        public IPPAuthSettingInfo IPPAuthSetting
        {
            get { return this.m_IPPAuthSetting; }
            set { this.m_IPPAuthSetting = value; }
        }
    }
}
