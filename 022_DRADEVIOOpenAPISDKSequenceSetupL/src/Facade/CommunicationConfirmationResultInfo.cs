/*
 * Holds the result of the last communication check as two enums and two strings, and converts it
 * to and from the interface-side CommunicationConfirmationResultInfo, whose fields are all
 * strings. ToCommunicationConfirmationResultInfo writes each enum as the decimal text of its
 * integer value, and Parse reads that text back. Parse maps anything non-numeric, or any number
 * not defined in the enum, to Undefined. Parse overwrites only the fields whose source value is
 * non-null, so a partly filled source leaves the other fields as they were, starting from the
 * constructor's Undefined and empty-string values.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 通信確認情報検索レスポンスクラスです。
    /// </summary>
    public class CommunicationConfirmationResultInfo
    {
        /// <summary>
        /// 最終通信確認結果を取得した際にアクセスしたサーバーの種別を示します。
        /// </summary>
        private FinalConnectionServerType m_FinalConnectionServerType;

        /// <summary>
        /// 最終通信確認結果を取得した際の通信結果を示します。
        /// </summary>
        private FinalConnectionServerResult m_FinalConnectionServerResult;

        /// <summary>
        /// 最終通信確認結果を取得した際の通信エラーコードを示します。
        /// </summary>
        private string m_ErrorCode;

        /// <summary>
        /// 最終通信確認結果を取得した際の通信エラー説明を示します。
        /// </summary>
        private string m_ErrorDescription;

        /// <summary>
        /// CommunicationConfirmationResultInfoクラスのデフォルトコンストラクタです。
        /// </summary>
        public CommunicationConfirmationResultInfo()
        {
            // Starting from Undefined and empty strings means a freshly built object converts
            // without nulls, and Parse keeps these values wherever the source gives null.
            m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
            m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
            m_ErrorCode = string.Empty;
            m_ErrorDescription = string.Empty;
        }

        /// <summary>
        /// CommunicationConfirmationResultInfoクラスのオブジェクトを作成し、CommunicationConfirmationResultInfoクラスの値を反映して返します。
        /// </summary>
        /// <returns>作成したCommunicationConfirmationResultInfoクラスのオブジェクト。</returns>
        public IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo ToCommunicationConfirmationResultInfo()
        {
            // A new interface object is built on each call, so later changes to this object do not
            // reach one that was already returned.
            IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo _cmmnctnCnfrmtnRsltInfo = new IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo();

            // The enum is cast to int before ToString so the text is the number rather than the
            // member name, which is the form Parse expects back; for example, a member whose value
            // is 2 is written as "2".
            _cmmnctnCnfrmtnRsltInfo.FinalConnectionServerType = ((int)m_FinalConnectionServerType).ToString();
            _cmmnctnCnfrmtnRsltInfo.FinalConnectionServerResult = ((int)m_FinalConnectionServerResult).ToString();
            _cmmnctnCnfrmtnRsltInfo.ErrorCode = m_ErrorCode;
            _cmmnctnCnfrmtnRsltInfo.ErrorDescription = m_ErrorDescription;

            return _cmmnctnCnfrmtnRsltInfo;
        }

        /// <summary>
        /// 詳細設定情報CommunicationConfirmationResultInfoクラスのオブジェクトを解析し、取得した値をCommunicationConfirmationResultInfoクラスに設定します。
        /// </summary>
        /// <param name="source">詳細設定情報のCommunicationConfirmationResultInfoクラスのオブジェクト。</param>
        public void Parse(IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo source)
        {
            if (source == null)
            {
                // A null source is rejected at once, unlike null fields inside it, which are
                // skipped.
                throw new SDKLibraryArgumentNullException("source");
            }

            int _finalConnectionServerType;
            // A null string leaves the current server type untouched, while a non-null string
            // always replaces it, either with the parsed member or with Undefined.
            if (source.FinalConnectionServerType != null)
            {
                // Text such as "abc" or an empty string fails TryParse and falls to the Undefined
                // branch below; a number goes on to the IsDefined check.
                if (int.TryParse(source.FinalConnectionServerType, out _finalConnectionServerType))
                {
                    // 定義情報になしはUndefinedで返却する
                    if (!Enum.IsDefined(typeof(FinalConnectionServerType), _finalConnectionServerType))
                    {
                        m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
                    }
                    else
                    {
                        m_FinalConnectionServerType = (FinalConnectionServerType)_finalConnectionServerType;
                    }
                }
                else
                {
                    m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
                }
            }

            int _finalConnectionServerResult;
            if (source.FinalConnectionServerResult != null)
            {
                // Same rules as the server type: numeric and defined gives that member, and any
                // other non-null text gives Undefined.
                if (int.TryParse(source.FinalConnectionServerResult, out _finalConnectionServerResult))
                {
                    // 定義情報になしはUndefinedで返却する
                    if (!Enum.IsDefined(typeof(FinalConnectionServerResult), _finalConnectionServerResult))
                    {
                        m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
                    }
                    else
                    {
                        m_FinalConnectionServerResult = (FinalConnectionServerResult)_finalConnectionServerResult;
                    }
                }
                else
                {
                    m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
                }
            }
            // Error strings are copied as given, empty strings included; only null keeps the
            // previous value.
            if (source.ErrorCode != null)
            {
                m_ErrorCode = source.ErrorCode;
            }
            if (source.ErrorDescription != null)
            {
                m_ErrorDescription = source.ErrorDescription;
            }
        }

        /// <summary>
        /// 最終通信確認結果を取得した際にアクセスしたサーバーの種別を設定あるいは、取得します。
        /// </summary>
        public FinalConnectionServerType FinalConnectionServerType
        {
            set
            {
                m_FinalConnectionServerType = value;
            }
            get
            {
                return m_FinalConnectionServerType;
            }
        }

        /// <summary>
        /// 最終通信確認結果を取得した際の通信結果を設定あるいは、取得します。
        /// </summary>
        public FinalConnectionServerResult FinalConnectionServerResult
        {
            set
            {
                m_FinalConnectionServerResult = value;
            }
            get
            {
                return m_FinalConnectionServerResult;
            }
        }

        /// <summary>
        /// 最終通信確認結果を取得した際の通信エラーコードを設定あるいは、取得します。
        /// </summary>
        public string ErrorCode
        {
            set
            {
                m_ErrorCode = value;
            }
            get
            {
                return m_ErrorCode;
            }
        }

        /// <summary>
        /// 最終通信確認結果を取得した際の通信エラー説明を設定あるいは、取得します。
        /// </summary>
        public string ErrorDescription
        {
            set
            {
                m_ErrorDescription = value;
            }
            get
            {
                return m_ErrorDescription;
            }
        }
    }
}
