/*
 * Holds connection details as address, port, timeout and destination URI strings, plus an optional
 * SslSetting. Clone copies the strings and clones the SslSetting only when one is present. Equals
 * walks the same five fields in order and stops at the first difference. Both methods list the
 * fields explicitly, so a field added to the class but not to them is silently left out of copies
 * and comparisons.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class SecondarySetting
    {
        private string m_Address;

        private string m_PortNo;

        private SslSetting m_SslSetting;

        private string m_TimeOut;

        private string m_ConnectionDestinationURI;

        public SecondarySetting()
        {
            // SslSetting starts null, and Clone relies on that: when the source has no SslSetting,
            // the copy keeps this null.
            this.m_SslSetting = null;
        }

        /// <summary>
        /// The four-argument form leaves ConnectionDestinationURI null, which Equals treats as
        /// different from any non-null URI.
        /// </summary>
        public SecondarySetting(string address, string portNo, SslSetting sslSetting, string timeOut)
        {
            this.m_Address = address;
            this.m_PortNo = portNo;
            this.m_SslSetting = sslSetting;
            this.m_TimeOut = timeOut;
        }

        public SecondarySetting(string address, string portNo, SslSetting sslSetting, string timeOut, string connectionDestinationURI)
        {
            this.m_Address = address;
            this.m_PortNo = portNo;
            this.m_SslSetting = sslSetting;
            this.m_TimeOut = timeOut;
            this.m_ConnectionDestinationURI = connectionDestinationURI;
        }

        public SecondarySetting Clone()
        {
            var clonedObj = new SecondarySetting();

            clonedObj.Address = this.m_Address;

            clonedObj.PortNo = this.m_PortNo;

            // The copy receives what SslSetting.Clone returns rather than the source's own
            // reference.
            if (null != this.m_SslSetting)
            {
                clonedObj.SslSetting = this.m_SslSetting.Clone();
            }

            clonedObj.TimeOut = this.m_TimeOut;

            clonedObj.ConnectionDestinationURI = this.m_ConnectionDestinationURI;

            return clonedObj;
        }

        /// <summary>
        /// For each field, null against non-null fails, two nulls pass, and two values go to the
        /// other object's Equals; a null argument fails. For example, if addresses and ports match
        /// but one side has SslSetting null and the other has it set, the method returns false at
        /// the SSL check, before TimeOut is examined.
        /// </summary>
        public bool Equals(SecondarySetting obj)
        {
            if (null != obj)
            {
                // AddressÌÞÛé
                if (((null == this.m_Address) && (null != obj.Address)) || ((null != this.m_Address) && (null == obj.Address)))
                {
                    return false;
                }
                if ((null != this.m_Address) && (null != obj.Address) && (!obj.Address.Equals(this.m_Address)))
                {
                    return false;
                }

                // PortNoÌÞÛé
                if (((null == this.m_PortNo) && (null != obj.PortNo)) || ((null != this.m_PortNo) && (null == obj.PortNo)))
                {
                    return false;
                }
                if ((null != this.m_PortNo) && (null != obj.PortNo) && (!obj.PortNo.Equals(this.m_PortNo)))
                {
                    return false;
                }

                // SslÌÞÛé
                if (((null == this.m_SslSetting) && (null != obj.SslSetting)) || ((null != this.m_SslSetting) && (null == obj.SslSetting)))
                {
                    return false;
                }
                // The call is obj.SslSetting.Equals with this object's SslSetting, so the result
                // depends on how SslSetting defines equality.
                if ((null != this.m_SslSetting) && (null != obj.SslSetting) && (!obj.SslSetting.Equals(this.m_SslSetting)))
                {
                    return false;
                }

                // TimeOutÌÞÛé
                if (((null == this.m_TimeOut) && (null != obj.TimeOut)) || ((null != this.m_TimeOut) && (null == obj.TimeOut)))
                {
                    return false;
                }
                if ((null != this.m_TimeOut) && (null != obj.TimeOut) && (!obj.TimeOut.Equals(this.m_TimeOut)))
                {
                    return false;
                }

                // ConnectionDestinationURIÌÞÛé
                if (((null == this.m_ConnectionDestinationURI) && (null != obj.ConnectionDestinationURI)) || ((null != this.m_ConnectionDestinationURI) && (null == obj.ConnectionDestinationURI)))
                {
                    return false;
                }
                // A null URI matches only another null URI, so objects built with the
                // four-argument constructor equal only others that also have no URI.
                if ((null != this.m_ConnectionDestinationURI) && (null != obj.ConnectionDestinationURI) && (!obj.ConnectionDestinationURI.Equals(this.m_ConnectionDestinationURI)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Address
        {
            get
            {
                return this.m_Address;
            }
            set
            {
                this.m_Address = value;
            }
        }

        /// <summary>
        /// The port is kept as a string and never parsed here, so "8080" and "08080" compare
        /// unequal.
        /// </summary>
        public string PortNo
        {
            get
            {
                return this.m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

        public SslSetting SslSetting
        {
            get
            {
                return this.m_SslSetting;
            }
            set
            {
                this.m_SslSetting = value;
            }
        }

        /// <summary>
        /// TimeOut is stored as text, without range or format checks.
        /// </summary>
        public string TimeOut
        {
            get
            {
                return this.m_TimeOut;
            }
            set
            {
                this.m_TimeOut = value;
            }
        }

        public string ConnectionDestinationURI
        {
            get
            {
                return this.m_ConnectionDestinationURI;
            }
            set
            {
                this.m_ConnectionDestinationURI = value;
            }
        }
    }
}
