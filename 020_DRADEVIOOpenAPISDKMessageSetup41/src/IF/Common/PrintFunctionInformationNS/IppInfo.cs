/*
 * Holds nine settings: five text values (Enable, PrinterName, Location, Info and AcceptingJob),
 * three nested objects and a UserAuthSync text value. Constructors store the given references as
 * they are, whereas Clone builds a new instance and runs Clone on each non-null nested object.
 * Equals walks all nine members in declaration order and stops at the first difference. All text
 * values are kept raw, with no parsing or validation.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    public class IppInfo
    {
        private string m_Enable;
        private string m_PrinterName;
        private string m_Location;
        private string m_Info;
        private string m_AcceptingJob;
        /// <summary>
        /// These three nested members are null when absent; Clone and Equals both skip their own
        /// Clone or Equals call for a null member.
        /// </summary>
        private IppAuthentication m_IppAuthentication;
        private PrinterUriList m_PrinterUriList;
        private OperationList m_OperationList;
        /// <summary>
        /// Set only by the nine-argument constructor or by its property; the other constructors
        /// leave it null.
        /// </summary>
        private string m_UserAuthSync;

        /// <summary>
        /// String fields keep their default of null; the nested members are set to null explicitly,
        /// which matches that default.
        /// </summary>
        public IppInfo()
        {
            m_IppAuthentication = null;
            m_PrinterUriList = null;
            m_OperationList = null;
        }

        /// <summary>
        /// Stores every argument by reference, so nested objects passed in stay shared with the
        /// caller. UserAuthSync is left null, so an instance built this way is unequal to one whose
        /// UserAuthSync is set.
        /// </summary>
        public IppInfo(string enable, string printerName, string location, string info, string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList)
        {
            m_Enable = enable;
            m_PrinterName = printerName;
            m_Location = location;
            m_Info = info;
            m_AcceptingJob = acceptingJob;
            m_IppAuthentication = ippAuthentication;
            m_PrinterUriList = printerUriList;
            m_OperationList = operationList;
        }

        /// <summary>
        /// Same as the eight-argument form, but it also sets UserAuthSync, so all nine members are
        /// filled from the arguments.
        /// </summary>
        public IppInfo(string enable, string printerName, string location, string info, string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList, string UserAuthSync)
        {
            m_Enable = enable;
            m_PrinterName = printerName;
            m_Location = location;
            m_Info = info;
            m_AcceptingJob = acceptingJob;
            m_IppAuthentication = ippAuthentication;
            m_PrinterUriList = printerUriList;
            m_OperationList = operationList;
            m_UserAuthSync = UserAuthSync;
        }

        /// <summary>
        /// Strings are copied by reference, which is enough since they cannot change. Each nested
        /// object is replaced by its own Clone result when non-null and left null otherwise.
        /// UserAuthSync is included, so a copy of a nine-argument instance still equals its source.
        /// </summary>
        public IppInfo Clone()
        {
            IppInfo ret = new IppInfo();
            ret.Enable = m_Enable;
            ret.PrinterName = m_PrinterName;
            ret.Location = m_Location;
            ret.Info = m_Info;
            ret.AcceptingJob = m_AcceptingJob;
            if (m_IppAuthentication != null)
            {
                ret.IppAuthentication = m_IppAuthentication.Clone();
            }
            if (m_PrinterUriList != null)
            {
                ret.PrinterUriList = m_PrinterUriList.Clone();
            }
            if (m_OperationList != null)
            {
                ret.OperationList = m_OperationList.Clone();
            }
            ret.UserAuthSync = m_UserAuthSync;

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Each member must be null on both sides or equal:
        /// strings by ordinal, case-sensitive comparison, and nested objects by the argument
        /// member's Equals. Because the checks run in order, a mismatch in Enable returns before
        /// any nested Equals is called. This overload does not override Object.Equals.
        /// </summary>
        public bool Equals(IppInfo obj)
        {
            if (obj != null)
            {
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null &&
                    !(obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }
                if ((m_PrinterName == null && obj.PrinterName != null) ||
                    (m_PrinterName != null && obj.PrinterName == null))
                {
                    return false;
                }
                if (m_PrinterName != null && obj.PrinterName != null &&
                    !(obj.PrinterName.Equals(m_PrinterName)))
                {
                    return false;
                }
                if ((m_Location == null && obj.Location != null) ||
                    (m_Location != null && obj.Location == null))
                {
                    return false;
                }
                if (m_Location != null && obj.Location != null &&
                    !(obj.Location.Equals(m_Location)))
                {
                    return false;
                }
                if ((m_Info == null && obj.Info != null) ||
                    (m_Info != null && obj.Info == null))
                {
                    return false;
                }
                if (m_Info != null && obj.Info != null &&
                    !(obj.Info.Equals(m_Info)))
                {
                    return false;
                }
                if ((m_AcceptingJob == null && obj.AcceptingJob != null) ||
                    (m_AcceptingJob != null && obj.AcceptingJob == null))
                {
                    return false;
                }
                if (m_AcceptingJob != null && obj.AcceptingJob != null &&
                    !(obj.AcceptingJob.Equals(m_AcceptingJob)))
                {
                    return false;
                }
                if ((m_IppAuthentication == null && obj.IppAuthentication != null) ||
                    (m_IppAuthentication != null && obj.IppAuthentication == null))
                {
                    return false;
                }
                if (m_IppAuthentication != null && obj.IppAuthentication != null &&
                    !(obj.IppAuthentication.Equals(m_IppAuthentication)))
                {
                    return false;
                }
                if ((m_PrinterUriList == null && obj.PrinterUriList != null) ||
                    (m_PrinterUriList != null && obj.PrinterUriList == null))
                {
                    return false;
                }
                if (m_PrinterUriList != null && obj.PrinterUriList != null &&
                    !(obj.PrinterUriList.Equals(m_PrinterUriList)))
                {
                    return false;
                }
                if ((m_OperationList == null && obj.OperationList != null) ||
                    (m_OperationList != null && obj.OperationList == null))
                {
                    return false;
                }
                if (m_OperationList != null && obj.OperationList != null &&
                    !(obj.OperationList.Equals(m_OperationList)))
                {
                    return false;
                }
                if ((m_UserAuthSync == null && obj.UserAuthSync != null) ||
                    (m_UserAuthSync != null && obj.UserAuthSync == null))
                {
                    return false;
                }
                if (m_UserAuthSync != null && obj.UserAuthSync != null &&
                    !(obj.UserAuthSync.Equals(m_UserAuthSync)))
                {
                    return false;
                }
                // Reached only when all nine members have matched.
                return true;
            }
            return false;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public string PrinterName
        {
            get { return m_PrinterName; }
            set { m_PrinterName = value; }
        }

        public string Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }

        public string Info
        {
            get { return m_Info; }
            set { m_Info = value; }
        }

        public string AcceptingJob
        {
            get { return m_AcceptingJob; }
            set { m_AcceptingJob = value; }
        }

        /// <summary>
        /// These nested-object properties hand out and accept the stored references without cloning
        /// them; changes made through a returned object affect this IppInfo.
        /// </summary>
        public IppAuthentication IppAuthentication
        {
            get { return m_IppAuthentication; }
            set { m_IppAuthentication = value; }
        }

        public PrinterUriList PrinterUriList
        {
            get { return m_PrinterUriList; }
            set { m_PrinterUriList = value; }
        }

        public OperationList OperationList
        {
            get { return m_OperationList; }
            set { m_OperationList = value; }
        }

        public string UserAuthSync
        {
            get { return m_UserAuthSync; }
            set { m_UserAuthSync = value; }
        }
    }
}
