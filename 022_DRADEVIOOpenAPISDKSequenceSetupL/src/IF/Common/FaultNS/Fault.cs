using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// This class describes the Fault.
    /// </summary>
    public class Fault : DataModelsBase
    {

        /// <summary>
        /// faultcode, faultstring and detail use lower-case member names, which the XML serializer
        /// uses as element names.
        /// </summary>
        private string m_faultcode;
        private string m_faultstring;
        private detail m_detail;

        /// <summary>
        /// Initializes a new instance of the <see cref="Fault" /> class.
        /// </summary>
        public Fault() 
        {
            // A Fault built this way has no detail; Clone and Equals both handle a null detail.
            m_detail = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Fault" /> class.
        /// </summary>
        /// <param name="faultcode">The target value of Fault.</param>
        /// <param name="faultstring">The target value of Fault.</param>
        /// <param name="detail">The target value of Fault.</param>
        public Fault(
            string faultcode, string faultstring, detail detail)
        {
            this.m_faultcode = faultcode;
            this.m_faultstring = faultstring;
            this.m_detail = detail;
        }

        /// <summary>
        /// To serialize object to xml - internal use only
        /// </summary>
        /// <returns>
        /// Return xml string of this Fault object.
        /// </returns>
        public new string XmlSerialize()
        {
            // Hides the base method with new only to give this type its own entry point; the work
            // is done by DataModelsBase.
            return base.XmlSerialize();
        }

        /// <summary>
        /// To deserialize xml to object - internal use only
        /// </summary>
        /// <param name="s">
        /// String xml object
        /// </param>
        /// <returns>
        /// Return Fault data model object <see cref="Fault" />.
        /// </returns>
        public new Fault XmlDeserialize(string s)
        {
            // The cast assumes the base deserializer produces a Fault for this type; any other
            // result throws InvalidCastException.
            return (Fault)base.XmlDeserialize(s);
        }

        /// <summary>
        /// To clone Fault object
        /// </summary>
        /// <returns>
        /// cloned Fault object
        /// </returns>
        public Fault Clone()
        {
            // The two strings are copied by reference since strings are immutable, while detail is
            // cloned so the copy does not share it.
            Fault obj = new Fault();
            obj.faultcode = this.m_faultcode;
            obj.faultstring = this.m_faultstring;
            if (this.m_detail != null)
            {
                obj.detail = this.m_detail.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares this Fault with an object Fault.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(Fault obj)
        {
            // All three members must match, each being null on both sides or equal, with detail
            // compared through its own Equals.
            if (obj != null)
            {
                if (this.m_faultcode == null && obj.faultcode != null ||
                    this.m_faultcode != null && obj.faultcode == null)
                {
                    return false;
                }
                if (this.m_faultcode != null && obj.faultcode != null &&
                    !obj.faultcode.Equals(this.m_faultcode))
                {
                    return false;
                }
                if (this.m_faultstring == null && obj.faultstring != null ||
                    this.m_faultstring != null && obj.faultstring == null)
                {
                    return false;
                }
                if (this.m_faultstring != null && obj.faultstring != null &&
                    !obj.faultstring.Equals(this.m_faultstring))
                {
                    return false;
                }
                if (this.m_detail == null && obj.detail != null ||
                    this.m_detail != null && obj.detail == null)
                {
                    return false;
                }
                if (this.m_detail != null && obj.detail != null &&
                    !obj.detail.Equals(this.m_detail))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This field describes target value of faultcode.
        /// </summary>
        public string faultcode
        {
            get { return this.m_faultcode; }
            set { this.m_faultcode = value; }
        }

        /// <summary>
        /// This field describes target value of faultstring.
        /// </summary>
        public string faultstring
        {
            get { return this.m_faultstring; }
            set { this.m_faultstring = value; }
        }

        /// <summary>
        /// This field describes target value of detail.
        /// </summary>
        public detail detail
        {
            get { return this.m_detail; }
            set { this.m_detail = value; }
        }
    }
}
