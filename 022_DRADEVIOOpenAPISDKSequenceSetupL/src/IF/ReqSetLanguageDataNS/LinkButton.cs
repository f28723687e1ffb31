using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// This object is short-cut-button detailed information for Classic UI.
    /// </summary>
    /// <version> 3.5.0 </version>
    public class LinkButton
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the value of ID element.
        /// </summary>
        /// <version> 3.5.0 </version>
        private string m_ID;

        /// <summary>
        /// This member stores the value of Name element.
        /// </summary>
        /// <version> 3.5.0 </version>
        private string m_Name;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 3.5.0 </version>
        public LinkButton()
        {
        }

        /// <summary>
        /// This method is a constructor for setting initial values.
        /// </summary>
        /// <param name="id"> 
        /// This argument specifies the value of ID element. 
        /// </param>
        /// <param name="name">
        /// This argument specifies the value of Name element.
        /// </param>
        /// <version> 3.5.0 </version>
        public LinkButton(
            string id,
            string name)
        {
            // The strings are stored as given; null is allowed and is kept as null.
            this.m_ID = id;
            this.m_Name = name;
        }
        /// <summary>
        /// This method does a deep-copy of the LinkButton object.
        /// </summary>
        /// <returns>returns the LinkButton.</returns>
        /// <version> 3.5.0 </version>
        public LinkButton Clone()
        {
            // Strings cannot be changed in place, so copying the references gives an independent
            // copy.
            LinkButton newLinkButton = new LinkButton();
            newLinkButton.ID = this.m_ID;
            newLinkButton.Name = this.m_Name;
            return newLinkButton;
        }




        /// <summary>
        /// This method evaluates content equivalence of two LinkButton objects.
        /// </summary>
        /// <param name="obj">LinkButton object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 3.5.0 </version>
        public bool Equals(LinkButton obj)
        {
            // A null argument returns false; the comparison does not look at the runtime type.
            if (obj != null)
            {
                #region Comparison
                // A null ID equals only a null ID; an empty string is treated as different from
                // null.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    // Uses string.Equals, which compares ordinally and is case-sensitive, so IDs
                    // that differ only in letter case are not equal.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null)
                {
                    // Names are compared case-sensitively in the same way as IDs.
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                #endregion
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor
        /// <summary>
        /// This property contains the button ID.
        /// </summary>
        /// <version> 3.5.0 </version>
        public string ID
        {
            // Plain storage with no checks; any string, including null, is accepted.
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// This property contains the button name.
        /// </summary>
        /// <version> 3.5.0 </version>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        #endregion
    }
}
