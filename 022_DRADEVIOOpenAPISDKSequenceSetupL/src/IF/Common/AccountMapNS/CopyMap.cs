/*
 * Holds up to three optional sub-records (a document account list, a general document account list
 * and a finish-up account) and gives them value-style copying and comparison. Clone and Equals
 * walk the three fields in the same order and treat a null field as absent. Each present field is
 * passed to its own type's Clone or Equals, so how deep a copy or comparison goes depends on those
 * types. No field is required, and a new instance starts with all three null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// コピー管理帳票入力
    /// </summary>
    public class CopyMap
    {
        #region protectedメンバ変数 
        /// <summary>
        /// コスト管理 帳票情報(帳票管理)
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList m_DocumentAccountList;
        /// <summary>
        /// コスト管理 帳票情報(一般帳票)
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList m_GeneralDocumentAccountList;
        /// <summary>
        /// 仕上げ情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS.FinishUpAccount m_FinishUpAccount;

        #endregion

        #region Properties

        /// <summary>
        /// コスト管理 帳票情報(帳票管理)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList
        {
            // Returns the stored reference itself, so changes made through it affect this
            // instance; use Clone for an independent snapshot.
            get { return m_DocumentAccountList; }
            // Null is accepted; Clone and Equals treat it as an absent record.
            set { m_DocumentAccountList = value; }
        }

        /// <summary>
        /// コスト管理 帳票情報(一般帳票)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList
        {
            get { return m_GeneralDocumentAccountList; }
            set { m_GeneralDocumentAccountList = value; }
        }

        /// <summary>
        /// 仕上げ情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount
        {
            get { return m_FinishUpAccount; }
            set { m_FinishUpAccount = value; }
        }

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CopyMap()
        {
            // These explicit nulls match the field defaults. Clone relies on starting from this
            // all-null state so that absent fields stay absent in the copy.
            m_DocumentAccountList = null;
            m_GeneralDocumentAccountList = null;
            m_FinishUpAccount = null;
        }

        /// <summary>
        /// クローンの作成を行います
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public CopyMap Clone()
        {
            // The copy starts empty. Only the fields set on this instance are filled in, each from
            // its own Clone rather than by sharing the reference.
            CopyMap newData = new CopyMap();
            
    
            //DocumentAccountList
            if (m_DocumentAccountList != null)
            {
                newData.DocumentAccountList = m_DocumentAccountList.Clone();
            }
            //GeneralDocumentAccountList
            if (m_GeneralDocumentAccountList != null)
            {
                newData.GeneralDocumentAccountList = m_GeneralDocumentAccountList.Clone();
            }
            //FinishUpAccount
            if (m_FinishUpAccount != null)
            {
                newData.FinishUpAccount = m_FinishUpAccount.Clone();
            }
            // When all three fields are null, the result is an empty CopyMap that Equals reports
            // as equal to this one.
            return newData;
        }
        
        /// <summary>
        /// 内容比較を行います
        /// </summary>
        /// <param name="obj">本オブジェクトの内容と比較対象オブジェクトの内容の比較を行います</param>
        /// <returns>比較結果</returns>
        public bool Equals(CopyMap obj)
        {
            // This overload runs only when the argument is statically typed as CopyMap; a call
            // through object uses the inherited reference comparison instead.
            if (obj == null) 
            {
                return false;
            }

            //DocumentAccountList
            if ((m_DocumentAccountList == null && obj.DocumentAccountList != null) || (m_DocumentAccountList != null && obj.DocumentAccountList == null))
            {
                // A null on exactly one side counts as a difference, while null on both sides
                // falls through and counts as a match.
                return false;
            }

            if (m_DocumentAccountList != null && obj.DocumentAccountList != null)
            {
                // The call runs on the other object's member with this object's member as the
                // argument, so the result depends on that type's Equals.
                if (!obj.DocumentAccountList.Equals(m_DocumentAccountList))
                {
                    return false;
                }
            }

            //GeneralDocumentAccountList
            if ((m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null) || (m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null))
            {
                // The same null rule applies here as for the document account list.
                return false;
            }

            if (m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null)
            {
                if (!obj.GeneralDocumentAccountList.Equals(m_GeneralDocumentAccountList))
                {
                    return false;
                }
            }

            //FinishUpAccount
            if ((m_FinishUpAccount == null && obj.FinishUpAccount != null) || (m_FinishUpAccount != null && obj.FinishUpAccount == null))
            {
                // The same null rule applies here as for the two account lists above.
                return false;
            }

            if (m_FinishUpAccount != null && obj.FinishUpAccount != null)
            {
                if (!obj.FinishUpAccount.Equals(m_FinishUpAccount))
                {
                    return false;
                }
            }

            // Reached only when each of the three fields is either null on both sides or reported
            // equal by its own Equals.
            return true;
        }    
    }
}
