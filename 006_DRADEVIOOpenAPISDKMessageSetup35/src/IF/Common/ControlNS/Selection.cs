using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
    /// <summary>
    /// Provides Common.Selection
    /// </summary>
    public class Selection
    {

        /// <summary>
        /// Provides selection ID.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Provides selection name.
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Provides icon info.
        /// </summary>
        private Icon m_Icon;

        /// <summary>
        /// Initializes a new instance of the Selection class.
        /// </summary>
        public Selection()
        {
            this.m_Icon = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the Selection class instance.
        /// </summary>
        /// <returns>Perfect copy of the Selection class instance.</returns>
        public Selection Clone()
        {
            // ID and Name are immutable strings and are shared. The Icon is copied deeply through
            // its own Clone, so the copy owns a separate Icon.
            Selection cloneObj = new Selection();

            cloneObj.ID = this.m_ID;
            cloneObj.Name = this.m_Name;
            if (this.m_Icon != null)
            {
                cloneObj.Icon = this.m_Icon.Clone();
            }

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(Selection obj)
        {
            // A null argument never compares equal.
            if (obj != null)
            {
                // Strings are compared ordinally and case-sensitively. Null matches only null, and
                // a null field never matches an empty string.
                if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if ((this.m_Name == null && obj.Name != null) ||
                    (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                // Icon equality is delegated to Icon.Equals only when both sides have an icon.
                if ((this.m_Icon == null && obj.Icon != null) ||
                    (this.m_Icon != null && obj.Icon == null))
                {
                    return false;
                }
                else if (this.m_Icon != null && obj.Icon != null)
                {
                    if (!obj.Icon.Equals(this.m_Icon))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Provides ID.
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// Provides Name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// Provides Icon.
        /// </summary>
        public Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                // The setter keeps the caller's Icon reference without copying it.
                this.m_Icon = value;
            }
        }
    }
}
