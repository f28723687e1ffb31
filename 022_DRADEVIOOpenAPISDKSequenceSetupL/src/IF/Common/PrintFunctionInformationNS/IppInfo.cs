/*
 * Carries the IPP printing configuration as five plain strings, three nested objects for
 * authentication, printer URIs and operations, and one user-authentication sync string. Instances
 * are filled through one of the constructors or through the public properties, and Clone and
 * Equals walk the fields in the same order. Clone copies the strings directly and asks each
 * non-null nested object for its own Clone. Equals checks the fields one by one and returns false
 * at the first mismatch, comparing nested objects with their own Equals methods, so its result
 * depends on how those types define equality.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// IPP情報
    /// </summary>
    public class IppInfo
    {
        /// <summary>
        /// IPP for Print 使用可否
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// IPPプリンタ名
        /// </summary>
        private string m_PrinterName;

        /// <summary>
        /// IPP プリンタ設置場所
        /// </summary>
        private string m_Location;

        /// <summary>
        /// IPPプリンタ情報
        /// </summary>
        private string m_Info;

        /// <summary>
        /// 印刷ジョブの受付
        /// </summary>
        private string m_AcceptingJob;

        /// <summary>
        /// IPP　認証設定
        /// </summary>
        private IppAuthentication m_IppAuthentication;

        /// <summary>
        /// プリンタURI情報
        /// </summary>
        private PrinterUriList m_PrinterUriList;

        /// <summary>
        /// Operation情報
        /// </summary>
        private OperationList m_OperationList;

        /// <summary>
        /// 認証同期
        /// </summary>
        private string m_UserAuthSync;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IppInfo()
        {
            // The nested objects start null. Clone and Equals check for null before touching them,
            // so an instance built this way can be copied and compared without filling them first.
            this.m_IppAuthentication = null;
            this.m_PrinterUriList = null;
            this.m_OperationList = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enable">IPP for Print 使用可否</param>
        /// <param name="printerName">IPPプリンタ名</param>
        /// <param name="location">IPP プリンタ設置場所</param>
        /// <param name="info">IPPプリンタ情報</param>
        /// <param name="acceptingJob">印刷ジョブの受付</param>
        /// <param name="ippAuthentication">IPP　認証設定</param>
        /// <param name="printerUriList">プリンタURI情報</param>
        /// <param name="operationList">Operation情報</param>
        public IppInfo(string enable, string printerName, string location, string info,
            string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList)
        {
            // This overload has no sync parameter, so m_UserAuthSync stays null. An instance built
            // here is unequal to one built through the nine-argument overload with a non-null sync
            // value, even if every other value matches.
            this.m_Enable = enable;
            this.m_PrinterName = printerName;
            this.m_Location = location;
            this.m_Info = info;
            this.m_AcceptingJob = acceptingJob;
            // The nested objects are stored by reference, not copied, so later changes made
            // through the caller's references show up in this instance too.
            this.m_IppAuthentication = ippAuthentication;
            this.m_PrinterUriList = printerUriList;
            this.m_OperationList = operationList;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enable">IPP for Print 使用可否</param>
        /// <param name="printerName">IPPプリンタ名</param>
        /// <param name="location">IPP プリンタ設置場所</param>
        /// <param name="info">IPPプリンタ情報</param>
        /// <param name="acceptingJob">印刷ジョブの受付</param>
        /// <param name="ippAuthentication">IPP　認証設定</param>
        /// <param name="printerUriList">プリンタURI情報</param>
        /// <param name="operationList">Operation情報</param>
        /// <param name="UserAuthSync">認証同期</param>
        public IppInfo(string enable, string printerName, string location, string info,
            string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList, string UserAuthSync)
        {
            this.m_Enable = enable;
            this.m_PrinterName = printerName;
            this.m_Location = location;
            this.m_Info = info;
            this.m_AcceptingJob = acceptingJob;
            this.m_IppAuthentication = ippAuthentication;
            this.m_PrinterUriList = printerUriList;
            this.m_OperationList = operationList;
            // Only this overload sets the sync value; otherwise it has to be assigned through the
            // UserAuthSync property.
            this.m_UserAuthSync = UserAuthSync;
        }


        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public IppInfo Clone()
        {
            // The copy starts from the parameterless constructor, so any nested object that is
            // null in this instance stays null in the copy.
            IppInfo obj = new IppInfo();
            obj.Enable = this.m_Enable;
            obj.PrinterName = this.m_PrinterName;
            obj.Location = this.m_Location;
            obj.Info = this.m_Info;
            obj.AcceptingJob = this.m_AcceptingJob;
            // The guard is needed because calling Clone on a null reference would throw
            // NullReferenceException.
            if (this.m_IppAuthentication != null)
            {
                obj.IppAuthentication = this.m_IppAuthentication.Clone();
            }
            if (this.m_PrinterUriList != null)
            {
                obj.PrinterUriList = this.m_PrinterUriList.Clone();
            }
            if (this.m_OperationList != null)
            {
                obj.OperationList = this.m_OperationList.Clone();
            }
            // The field is read directly like the others. The string reference is shared, and
            // because strings are immutable, later assignments to either object stay separate.
            obj.UserAuthSync = m_UserAuthSync;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(IppInfo obj)
        {
            // A non-null argument goes through nine checks, one per field, in declaration order.
            // Each check has two steps, and the first mismatch returns false at once.
            if (obj != null)
            {
                // Step one: exactly one side null means the values differ. Both null passes, so
                // two fresh instances from the parameterless constructor compare equal.
                if ((this.m_Enable == null && obj.Enable != null) ||
                    (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // Step two: both non-null are compared with String.Equals, which is ordinal and
                // case-sensitive, so the values A and a are different.
                if (this.m_Enable != null &&
                    obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                if ((this.m_PrinterName == null && obj.PrinterName != null) ||
                    (this.m_PrinterName != null && obj.PrinterName == null))
                {
                    return false;
                }
                if (this.m_PrinterName != null &&
                    obj.PrinterName != null && !obj.PrinterName.Equals(this.m_PrinterName))
                {
                    return false;
                }
                if ((this.m_Location == null && obj.Location != null) ||
                    (this.m_Location != null && obj.Location == null))
                {
                    return false;
                }
                if (this.m_Location != null &&
                    obj.Location != null && !obj.Location.Equals(this.m_Location))
                {
                    return false;
                }
                if ((this.m_Info == null && obj.Info != null) ||
                    (this.m_Info != null && obj.Info == null))
                {
                    return false;
                }
                if (this.m_Info != null &&
                    obj.Info != null && !obj.Info.Equals(this.m_Info))
                {
                    return false;
                }
                if ((this.m_AcceptingJob == null && obj.AcceptingJob != null) ||
                    (this.m_AcceptingJob != null && obj.AcceptingJob == null))
                {
                    return false;
                }
                if (this.m_AcceptingJob != null &&
                    obj.AcceptingJob != null && !obj.AcceptingJob.Equals(this.m_AcceptingJob))
                {
                    return false;
                }
                // From here on the nested objects are compared. The argument's object receives the
                // Equals call and this instance's object is passed in.
                if ((this.m_IppAuthentication == null && obj.IppAuthentication != null) ||
                    (this.m_IppAuthentication != null && obj.IppAuthentication == null))
                {
                    return false;
                }
                if (this.m_IppAuthentication != null &&
                    obj.IppAuthentication != null && !obj.IppAuthentication.Equals(this.m_IppAuthentication))
                {
                    return false;
                }
                if ((this.m_PrinterUriList == null && obj.PrinterUriList != null) ||
                    (this.m_PrinterUriList != null && obj.PrinterUriList == null))
                {
                    return false;
                }
                if (this.m_PrinterUriList != null &&
                    obj.PrinterUriList != null && !obj.PrinterUriList.Equals(this.m_PrinterUriList))
                {
                    return false;
                }
                if ((this.m_OperationList == null && obj.OperationList != null) ||
                    (this.m_OperationList != null && obj.OperationList == null))
                {
                    return false;
                }
                if (this.m_OperationList != null &&
                    obj.OperationList != null && !obj.OperationList.Equals(this.m_OperationList))
                {
                    return false;
                }
                // The sync string is checked last, with the same null-then-value pattern as the
                // other strings.
                if ((this.m_UserAuthSync == null && obj.UserAuthSync != null) ||
                    (this.m_UserAuthSync != null && obj.UserAuthSync == null))
                {
                    return false;
                }
                if (this.m_UserAuthSync != null &&
                    obj.UserAuthSync != null && !obj.UserAuthSync.Equals(this.m_UserAuthSync))
                {
                    return false;
                }
                // Reached only when all nine fields matched.
                return true;
            }
            // A null argument counts as not equal.
            return false;
        }

        /// <summary>
        /// IPP for Print 使用可否プロパティ
        /// </summary>
        public string Enable
        {
            // The setters store values as given, without checks; null is accepted for every
            // property.
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }
        /// <summary>
        /// IPPプリンタ名プロパティ
        /// </summary>
        public string PrinterName
        {
            set { this.m_PrinterName = value; }
            get { return this.m_PrinterName; }
        }
        /// <summary>
        /// IPP プリンタ設置場所プロパティ
        /// </summary>
        public string Location
        {
            set { this.m_Location = value; }
            get { return this.m_Location; }
        }
        /// <summary>
        /// IPPプリンタ情報プロパティ
        /// </summary>
        public string Info
        {
            set { this.m_Info = value; }
            get { return this.m_Info; }
        }
        /// <summary>
        /// 印刷ジョブの受付プロパティ
        /// </summary>
        public string AcceptingJob
        {
            set { this.m_AcceptingJob = value; }
            get { return this.m_AcceptingJob; }
        }
        /// <summary>
        /// IPP　認証設定プロパティ
        /// </summary>
        public IppAuthentication IppAuthentication
        {
            // Stores the reference itself, so the instance and the caller share the same object
            // until Clone is used.
            set { this.m_IppAuthentication = value; }
            get { return this.m_IppAuthentication; }
        }
        /// <summary>
        /// プリンタURI情報プロパティ
        /// </summary>
        public PrinterUriList PrinterUriList
        {
            set { this.m_PrinterUriList = value; }
            get { return this.m_PrinterUriList; }
        }
        /// <summary>
        /// Operation情報プロパティ
        /// </summary>
        public OperationList OperationList
        {
            set { this.m_OperationList = value; }
            get { return this.m_OperationList; }
        }
        /// <summary>
        /// 認証同期プロパティ
        /// </summary>
        public string UserAuthSync
        {
            set { this.m_UserAuthSync = value; }
            get { return this.m_UserAuthSync; }
        }
    }
}
