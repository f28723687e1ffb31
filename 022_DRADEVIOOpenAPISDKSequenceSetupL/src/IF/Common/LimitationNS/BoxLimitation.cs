using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS
{
    /// <summary>
    /// This class describes Limitation for Quick Share.
    /// </summary>
    public class BoxLimitation
    {
        /// <summary>
        /// Both values are strings from the device; no numeric parsing or range check is done here,
        /// so Limit "05" and "5" compare unequal.
        /// </summary>
        private string m_Entry;
        private string m_Limit;


        /// <summary>
        /// Initializes a new instance of the <see cref="BoxLimitation" /> class.
        /// </summary>
        public BoxLimitation() { }


        /// <summary>
        /// To clone BoxLimitation object
        /// </summary>
        /// <returns>
        /// cloned BoxLimitation object
        /// </returns>
        public BoxLimitation Clone()
        {
            // Only string fields, so assigning references gives an independent copy.
            BoxLimitation obj = new BoxLimitation();
            obj.Entry = this.m_Entry;
            obj.Limit = this.m_Limit;
            return obj;
        }


        /// <summary>
        /// Compares this BoxLimitation with an object BoxLimitation.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(BoxLimitation obj)
        {
            // Entry and Limit must both match, each being null on both sides or equal text, for
            // the objects to be equal.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if (this.m_Entry == null && obj.Entry != null ||
                    this.m_Entry != null && obj.Entry == null)
                {
                    return false;
                }
                if (this.m_Entry != null && obj.Entry != null && !obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }
                if (this.m_Limit == null && obj.Limit != null ||
                    this.m_Limit != null && obj.Limit == null)
                {
                    return false;
                }
                if (this.m_Limit != null && obj.Limit != null && !obj.Limit.Equals(this.m_Limit))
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
        /// This field describes target value of Entry.
        /// </summary>
        /// <value>
        /// <para>false Hide</para>
        /// <para>true Show</para>
        /// </value>
        public string Entry
        {
            get { return this.m_Entry; }
            set { this.m_Entry = value; }
        }

        /// <summary>
        /// This field describes target value of Limit.
        /// </summary>
        /// <value>
        /// <para>Number of Document</para>
        /// </value>
        public string Limit
        {
            get { return this.m_Limit; }
            set { this.m_Limit = value; }
        }
    }
}
