using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// Icon
    /// </summary>

    public class Icon
    {

        //Member variables
        private string m_No;

        /// <summary>
        /// Member initialization
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public Icon Clone()
        {

            Icon c = new Icon();
            // The string is shared, which is safe because strings are immutable.
            c.No = m_No;

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(Icon obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_No == null && obj.No != null ||
                m_No != null && obj.No == null)
            {
                return false;
            }
            // Numbers are compared as text, so "1" and "01" are different.
            if (m_No != null && obj.No != null &&
                !obj.No.Equals(m_No))
            {
                return false;
            }

            // Two icons with null No are equal.
            return true;

        }

        //Accessor
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
