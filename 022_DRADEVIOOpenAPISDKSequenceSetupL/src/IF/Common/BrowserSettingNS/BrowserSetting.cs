/*
 * Carries a single LocalAccess string. Clone produces a new BrowserSetting with the same string,
 * and Equals compares the string with null-aware checks.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS
{
    public class BrowserSetting
    {
        private string m_LocalAccess;

        public BrowserSetting()
        {
        }

        /// <summary>
        /// No check is made on localAccess; a null or empty value is stored as is.
        /// </summary>
        public BrowserSetting(string localAccess)
        {
            this.m_LocalAccess = localAccess;
        }

        public BrowserSetting Clone()
        {
            var clonedObj = new BrowserSetting();

            clonedObj.LocalAccess = this.m_LocalAccess;

            return clonedObj;
        }

        /// <summary>
        /// Two null LocalAccess values compare equal, and one null against one non-null compares
        /// unequal. Two strings are compared with ordinal string Equals. A null argument returns
        /// false, so x.Equals(null) is false even when LocalAccess is null.
        /// </summary>
        public bool Equals(BrowserSetting obj)
        {
            if (null != obj)
            {
                // LocalAccessÌÞÛé
                if (((null == this.m_LocalAccess) && (null != obj.LocalAccess)) || ((null != this.m_LocalAccess) && (null == obj.LocalAccess)))
                {
                    return false;
                }
                if ((null != this.m_LocalAccess) && (null != obj.LocalAccess) && (!obj.LocalAccess.Equals(this.m_LocalAccess)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string LocalAccess
        {
            get
            {
                return this.m_LocalAccess;
            }
            set
            {
                this.m_LocalAccess = value;
            }
        }


    }

}
