/*
 * Models one control entry of a language-data response: five string fields plus six optional
 * nested control objects of different kinds. Clone builds a new Control, copying the string
 * references and cloning each nested object that is present, so the copy shares no nested object
 * with the source. Equals walks the same eleven fields in declaration order. It returns false at
 * the first field where one side is null and the other is not, or where both are set and differ.
 * The properties perform no checks, so any combination of nested controls may be set at once.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// Provides AppResExt.GetLanguageData.Response.Control
    /// </summary>
    public class Control
    {
        /// <summary>
        /// Provides CustomName.
        /// </summary>
        private string m_CustomName;

        /// <summary>
        /// Provides Message.
        /// </summary>
        private string m_Message;

        /// <summary>
        /// Provides ShortMessage.
        /// </summary>
        private string m_ShortMessage;

        /// <summary>
        /// Provides ID.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Provides Type.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Provides ToggleControl.
        /// </summary>
        private ToggleControl m_ToggleControl;

        /// <summary>
        /// Provides TextControl.
        /// </summary>
        private TextControl m_TextControl;

        /// <summary>
        /// Provides StaticSelectionControl.
        /// </summary>
        private StaticSelectionControl m_StaticSelectionControl;

        /// <summary>
        /// Provides StaticMultipleSelectionControl.
        /// </summary>
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;

        /// <summary>
        /// Provides StringSelectionControl.
        /// </summary>
        private StringSelectionControl m_StringSelectionControl;

        /// <summary>
        /// Provides SearchStringControl.
        /// </summary>
        private SearchStringControl m_SearchStringControl;

        /// <summary>
        /// Initializes a new instance of the Control class.
        /// </summary>
        public Control()
        {
            // Only the nested control fields are reset explicitly. The five strings default to
            // null, so a new Control has every field null and equals any other new Control.
            this.m_ToggleControl = null;
            this.m_TextControl = null;
            this.m_StaticSelectionControl = null;
            this.m_StaticMultipleSelectionControl = null;
            this.m_StringSelectionControl = null;
            this.m_SearchStringControl = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the Control class instance.
        /// </summary>
        /// <returns>Perfect copy of the Control class instance.</returns>
        public Control Clone()
        {
            Control cloneObj = new Control();

            // Strings are copied by reference. Because .NET strings are immutable, this gives the
            // same result as copying their text.
            cloneObj.CustomName = this.m_CustomName;
            cloneObj.Message = this.m_Message;
            cloneObj.ShortMessage = this.m_ShortMessage;
            cloneObj.ID = this.m_ID;
            cloneObj.Type = this.m_Type;
            // Each nested control is cloned only when present, and a null one stays null in the
            // copy, so Equals between the source and the copy sees matching nulls. Example: a
            // source with a TextControl and no ToggleControl gives a copy with a fresh TextControl
            // from TextControl.Clone and a null ToggleControl.
            if (this.m_ToggleControl != null)
            {
                cloneObj.ToggleControl = this.m_ToggleControl.Clone();
            }
            if (this.m_TextControl != null)
            {
                cloneObj.TextControl = this.m_TextControl.Clone();
            }
            if (this.m_StaticSelectionControl != null)
            {
                cloneObj.StaticSelectionControl = this.m_StaticSelectionControl.Clone();
            }
            if (this.m_StaticMultipleSelectionControl != null)
            {
                cloneObj.StaticMultipleSelectionControl = this.m_StaticMultipleSelectionControl.Clone();
            }
            if (this.m_StringSelectionControl != null)
            {
                cloneObj.StringSelectionControl = this.m_StringSelectionControl.Clone();
            }
            if (this.m_SearchStringControl != null)
            {
                cloneObj.SearchStringControl = this.m_SearchStringControl.Clone();
            }

            // The copy shares the string objects with the source but no nested control object, so
            // editing a nested control of the copy leaves the source unchanged.
            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(Control obj)
        {
            // This is an overload that takes Control. It runs only when the argument's static type
            // is Control, and an object-typed argument goes to object.Equals instead.
            if (obj != null)
            {
                // Each string field is compared with string.Equals, which is ordinal and
                // case-sensitive, so "Abc" and "abc" differ. Two nulls count as equal, but null
                // and "" do not.
                if ((this.m_CustomName == null && obj.CustomName != null) ||
                    (this.m_CustomName != null && obj.CustomName == null))
                {
                    return false;
                }
                else if (this.m_CustomName != null && obj.CustomName != null)
                {
                    if (!obj.CustomName.Equals(this.m_CustomName))
                    {
                        return false;
                    }
                }
                // Example: two Controls that match in CustomName but have Message "On" and "on"
                // fail here, and no later field is examined.
                if ((this.m_Message == null && obj.Message != null) ||
                    (this.m_Message != null && obj.Message == null))
                {
                    return false;
                }
                else if (this.m_Message != null && obj.Message != null)
                {
                    if (!obj.Message.Equals(this.m_Message))
                    {
                        return false;
                    }
                }
                if ((this.m_ShortMessage == null && obj.ShortMessage != null) ||
                    (this.m_ShortMessage != null && obj.ShortMessage == null))
                {
                    return false;
                }
                else if (this.m_ShortMessage != null && obj.ShortMessage != null)
                {
                    if (!obj.ShortMessage.Equals(this.m_ShortMessage))
                    {
                        return false;
                    }
                }
                // ID gets no special treatment. It is compared like the other strings, so two
                // entries with equal IDs but different Type are still unequal.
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
                if ((this.m_Type == null && obj.Type != null) ||
                    (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                // Each nested control is compared by its own Equals, called on the argument's
                // object with this object's value as the parameter. A nested control that is null
                // on one side only fails the match.
                if ((this.m_ToggleControl == null && obj.ToggleControl != null) ||
                    (this.m_ToggleControl != null && obj.ToggleControl == null))
                {
                    return false;
                }
                else if (this.m_ToggleControl != null && obj.ToggleControl != null)
                {
                    if (!obj.ToggleControl.Equals(this.m_ToggleControl))
                    {
                        return false;
                    }
                }
                if ((this.m_TextControl == null && obj.TextControl != null) ||
                    (this.m_TextControl != null && obj.TextControl == null))
                {
                    return false;
                }
                else if (this.m_TextControl != null && obj.TextControl != null)
                {
                    if (!obj.TextControl.Equals(this.m_TextControl))
                    {
                        return false;
                    }
                }
                if ((this.m_StaticSelectionControl == null && obj.StaticSelectionControl != null) ||
                    (this.m_StaticSelectionControl != null && obj.StaticSelectionControl == null))
                {
                    return false;
                }
                else if (this.m_StaticSelectionControl != null && obj.StaticSelectionControl != null)
                {
                    if (!obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl))
                    {
                        return false;
                    }
                }
                if ((this.m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null) ||
                    (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null))
                {
                    return false;
                }
                else if (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null)
                {
                    if (!obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl))
                    {
                        return false;
                    }
                }
                if ((this.m_StringSelectionControl == null && obj.StringSelectionControl != null) ||
                    (this.m_StringSelectionControl != null && obj.StringSelectionControl == null))
                {
                    return false;
                }
                else if (this.m_StringSelectionControl != null && obj.StringSelectionControl != null)
                {
                    if (!obj.StringSelectionControl.Equals(this.m_StringSelectionControl))
                    {
                        return false;
                    }
                }
                // SearchStringControl is the last field checked. A difference here is found only
                // after every earlier field has matched.
                if ((this.m_SearchStringControl == null && obj.SearchStringControl != null) ||
                    (this.m_SearchStringControl != null && obj.SearchStringControl == null))
                {
                    return false;
                }
                else if (this.m_SearchStringControl != null && obj.SearchStringControl != null)
                {
                    if (!obj.SearchStringControl.Equals(this.m_SearchStringControl))
                    {
                        return false;
                    }
                }


            }
            else
            {
                // A null argument is never equal, even to a Control whose fields are all null.
                return false;
            }

            // Reached only when all eleven fields have matched.
            return true;
        }


        /// <summary>
        /// Provides CustomName.
        /// </summary>
        public string CustomName
        {
            // No field accessor validates or trims its input. Null is accepted and is what Clone
            // and Equals treat as absent.
            get
            {
                return this.m_CustomName;
            }
            set
            {
                this.m_CustomName = value;
            }
        }

        /// <summary>
        /// Provides Message.
        /// </summary>
        public string Message
        {
            get
            {
                return this.m_Message;
            }
            set
            {
                this.m_Message = value;
            }
        }

        /// <summary>
        /// Provides ShortMessage.
        /// </summary>
        public string ShortMessage
        {
            get
            {
                return this.m_ShortMessage;
            }
            set
            {
                this.m_ShortMessage = value;
            }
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
        /// Provides Type.
        /// </summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// Provides ToggleControl.
        /// </summary>
        public ToggleControl ToggleControl
        {
            // The getter returns the stored nested object itself, so changes made through the
            // returned reference change this Control. Use Clone to get an independent copy.
            get
            {
                return this.m_ToggleControl;
            }
            // The setter stores the given reference without cloning it, unlike Clone, which copies
            // nested objects.
            set
            {
                this.m_ToggleControl = value;
            }
        }

        /// <summary>
        /// Provides TextControl.
        /// </summary>
        public TextControl TextControl
        {
            get
            {
                return this.m_TextControl;
            }
            set
            {
                this.m_TextControl = value;
            }
        }

        /// <summary>
        /// Provides StaticSelectionControl.
        /// </summary>
        public StaticSelectionControl StaticSelectionControl
        {
            get
            {
                return this.m_StaticSelectionControl;
            }
            set
            {
                this.m_StaticSelectionControl = value;
            }
        }

        /// <summary>
        /// Provides StaticMultipleSelectionControl.
        /// </summary>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get
            {
                return this.m_StaticMultipleSelectionControl;
            }
            set
            {
                this.m_StaticMultipleSelectionControl = value;
            }
        }

        /// <summary>
        /// Provides StringSelectionControl.
        /// </summary>
        public StringSelectionControl StringSelectionControl
        {
            get
            {
                return this.m_StringSelectionControl;
            }
            set
            {
                this.m_StringSelectionControl = value;
            }
        }

        /// <summary>
        /// Provides SearchStringControl.
        /// </summary>
        public SearchStringControl SearchStringControl
        {
            get
            {
                return this.m_SearchStringControl;
            }
            // Assigning null here removes the search-string control. Clone then leaves it null in
            // the copy, and Equals requires the other side to be null too.
            set
            {
                this.m_SearchStringControl = value;
            }
        }

    }
}
