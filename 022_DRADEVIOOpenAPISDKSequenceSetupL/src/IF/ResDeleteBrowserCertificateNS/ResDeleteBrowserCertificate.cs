using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteBrowserCertificateNS
{
    /// <summary>
    ///   A class representing the ResDeleteBrowserCertificate.
    /// </summary>
    public class ResDeleteBrowserCertificate : DataModelsBase
    {
        /// <summary>
        ///   The indicater for Result. 
        /// </summary>
        private Result m_Result;

        /// <summary>
        ///   Constructor methods. 
        /// </summary>
        public ResDeleteBrowserCertificate()
        {
            // A new response starts with no result, so Clone and Equals treat it as the null case
            // until Result is set.
            m_Result = null;
        }

        /// <summary>
        ///   Serializes this instance of ResDeleteBrowserCertificate.<para />
        ///   Ohterwise it will throw an exception.
        /// </summary>
        /// <returns>A string containing valid XML that represents
        ///   this instance of ResDeleteBrowserCertificate.
        /// </returns>
        public string XmlSerialize()
        {
            // The base class does the XML work, so the result depends on the public properties
            // this class exposes.
            return (base.XmlSerialize());
        }

        /// <summary>
        ///   Deserializes a XML into a new instance of
        ///   ResDeleteBrowserCertificate.<para />
        ///   Otherwise it will throw an exception.
        /// </summary>
        /// <param name="s">A string containing valid XML that represents
        ///   this instance of ResDeleteBrowserCertificate.
        /// </param>
        /// <returns>A reference to a newly created instance
        ///   of ResDeleteBrowserCertificate.
        /// </returns>
        public ResDeleteBrowserCertificate XmlDeserialize(string s)
        {
            // The base result is cast to this type, so a document that yields another type throws
            // InvalidCastException here.
            return ((ResDeleteBrowserCertificate) (base.XmlDeserialize(s)));
        }

        /// <summary>
        ///   Creates a deep copy of this instance of ResDeleteBrowserCertificate.
        /// </summary>
        /// <returns>A new instance of ResDeleteBrowserCertificate.</returns>
        public ResDeleteBrowserCertificate Clone()
        {
            var cl = new ResDeleteBrowserCertificate();
            // A null result stays null in the copy, so the copy compares equal to the source.
            if (null != m_Result)
            {
                // The result is cloned rather than shared, so later changes to either object do
                // not reach the other.
                cl.Result = m_Result.Clone();
            }

            return cl;
        }

        /// <summary>
        /// 	<para>
        /// 	Determines whether the specified object is the value as this instance
        /// 	of ResDeleteBrowserCertificate.
        /// 	</para>
        /// </summary>
        /// <param name="obj">A reference to an ResDeleteBrowserCertificate.</param>
        /// <returns>
        /// 	<para>true if the specified object has the same value;</para>
        /// 	<para>otherwise, false.</para>
        /// </returns>
        public bool Equals(ResDeleteBrowserCertificate obj)
        {
            if ((object)obj != null)
            {
                // One side null and the other set counts as unequal, and two nulls count as equal.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
                {
                    return false;
				}
				// Values are compared by calling Equals on the other object's result with this one
				// as the argument.
				if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
				{
					return false;
				}

                return true;
            }

            // A null argument is never equal, even when this instance holds no result.
            return false;
        }

        /// <summary>
        /// Is attribute which Result has. 
        /// </summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }

            set
            {
                m_Result = value;
            }
        }
    }
}
