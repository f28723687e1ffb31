using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// ALM情報
    /// </summary>
    /// <since>2018.3</since>
    public class StatusInfo : DataModelsBase
    {
        /// <summary>
        /// The TotalStatus of a call that succeeded ("1"), under the names the version sequences
        /// read it, and of one that failed ("2", as the message libraries report a failed exchange).
        /// </summary>
        public const string STATUS_SUCCESS = "1";
        public const string MODE_SUCCESS = "1";
        public const string STATUS_NORMAL = "1";
        public const string STATUS_INTERRUPT = "2";

        /// <summary>
        /// Null until set. Equals treats two null values as equal.
        /// </summary>
        private string m_TotalStatus;
        private ErrorInfoList m_ErrorInfoList;

        /// <summary>
        /// ALM情報
        /// </summary>
        /// <since>2018.3</since>
        public StatusInfo()
        {
            // TotalStatus is left at its default null as well, so a new instance equals another
            // new instance.
            this.m_ErrorInfoList = null;
        }

        /// <summary>
        /// ALM情報
        /// </summary>
        /// <param name="totalStatus">総合ステータス</param>
        /// <param name="errorInfoList">エラー情報リスト</param>
        /// <since>2018.3</since>
        public StatusInfo(string totalStatus, ErrorInfoList errorInfoList)
        {
            // Both values are stored as given, without cloning. The caller still shares the
            // ErrorInfoList reference.
            this.m_TotalStatus = totalStatus;
            this.m_ErrorInfoList = errorInfoList;
        }
        /// <summary>
        /// ALM情報オブジェクトをXML文字列実行します
        /// </summary>
        /// <returns>XML文字列</returns>
        /// <since>2018.3</since>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列実行を行いALM情報オブジェクトを設定します
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ALM情報オブジェクト</returns>
        /// <since>2018.3</since>
        public StatusInfo XmlDeserialize(String s)
        {
            return (StatusInfo)base.XmlDeserialize(s);
        }
        /// <summary>
        /// ALM情報クローン
        /// </summary>
        /// <returns>ALM情報オブジェクト</returns>
        /// <since>2018.3</since>
        public StatusInfo Clone()
        {
            // The string is shared, which is harmless because strings are immutable. ErrorInfoList
            // is cloned so that the copy does not share the list.
            StatusInfo obj = new StatusInfo();
            obj.TotalStatus = this.m_TotalStatus;
            if (this.m_ErrorInfoList != null)
            {
                // A null list stays null in the copy, so Clone preserves Equals.
                obj.ErrorInfoList = this.m_ErrorInfoList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// ALM情報比較処理
        /// </summary>
        /// <param name="obj">ALM情報オブジェクト</param>
        /// <returns>true:同一 false:不一致</returns>
        /// <since>2018.3</since>
        public Boolean Equals(StatusInfo obj)
        {
            // A null argument gives false, never an exception.
            if (obj != null)
            {
                // Exactly one side null means not equal. Both sides null falls through as equal.
                if (this.m_TotalStatus == null && obj.TotalStatus != null ||
                    this.m_TotalStatus != null && obj.TotalStatus == null)
                {
                    return false;
                }
                else if (this.m_TotalStatus != null && obj.TotalStatus != null && !obj.TotalStatus.Equals(this.m_TotalStatus))
                {
                    return false;
                }
                // The same rule is applied to the list: exactly one side null means not equal.
                if (this.m_ErrorInfoList == null && obj.ErrorInfoList != null ||
                    this.m_ErrorInfoList != null && obj.ErrorInfoList == null)
                {
                    return false;
                }
                else if (this.m_ErrorInfoList != null && obj.ErrorInfoList != null && !obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
                {
                    return false;
                }
                // This typed overload does not override object.Equals. Calls made through an
                // object reference use reference equality instead.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 総合ステータス
        /// <since>2018.3</since>
        /// </summary>
        public string TotalStatus
        {
            get { return this.m_TotalStatus; }
            set { this.m_TotalStatus = value; }
        }

        /// <summary>
        /// エラー情報リスト
        /// <since>2018.3</since>
        /// </summary>
        public ErrorInfoList ErrorInfoList
        {
            get { return this.m_ErrorInfoList; }
            set { this.m_ErrorInfoList = value; }
        }
    }
}
