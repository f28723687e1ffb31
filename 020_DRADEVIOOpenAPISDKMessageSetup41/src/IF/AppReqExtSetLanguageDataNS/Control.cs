using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Custom control information to register
    /// </summary>
    public class Control
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public Control()
        {
            // Only the sub-control fields are set to null here; the string fields are left at
            // their default of null.
            this.m_ToggleControl = null;
            this.m_TextControl = null;
            this.m_StaticSelectionControl = null;
            this.m_StaticMultipleSelectionControl = null;
            this.m_StringSelectionControl = null;
            this.m_SearchStringControl = null;
        }

        /// <summary>
        /// Make a deep copy of Control.
        /// </summary>
        /// <returns>Copy of Control instance</returns>
        public Control Clone()
        {
            // String fields are copied by reference, which is enough because .NET strings cannot
            // be changed.
            Control Clone = new Control();

            Clone.m_CustomName = this.m_CustomName;
            Clone.m_Message = this.m_Message;
            Clone.m_ShortMessage = this.m_ShortMessage;
            Clone.m_ID = this.m_ID;
            Clone.m_Type = this.m_Type;

            // Each sub-control is cloned only when present, so absent sub-controls stay null in
            // the copy.
            if (this.m_ToggleControl != null)
            {
                Clone.ToggleControl = this.m_ToggleControl.Clone();
            }

            if (this.m_TextControl != null)
            {
                Clone.TextControl = this.m_TextControl.Clone();
            }

            if (this.m_StaticSelectionControl != null)
            {
                Clone.StaticSelectionControl = this.m_StaticSelectionControl.Clone();
            }

            if (this.m_StaticMultipleSelectionControl != null)
            {
                Clone.StaticMultipleSelectionControl = this.m_StaticMultipleSelectionControl.Clone();
            }

            if (this.m_StringSelectionControl != null)
            {
                Clone.StringSelectionControl = this.m_StringSelectionControl.Clone();
            }

            if (this.m_SearchStringControl != null)
            {
                Clone.SearchStringControl = this.m_SearchStringControl.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(Control obj)
        {
            // All eleven fields take part, so two controls match only when every text field and
            // every sub-control matches.
            if (obj != null)
            {
                // String comparison uses string.Equals, which is ordinal and case-sensitive, so
                // "Abc" and "abc" differ.
                if (this.m_CustomName == null && obj.CustomName != null ||
                    this.m_CustomName != null && obj.CustomName == null)
                {
                    return false;
                }

                if (this.m_CustomName != null && obj.CustomName != null &&
                    !obj.CustomName.Equals(this.m_CustomName))
                {
                    return false;
                }

                // Message counts as unset only when null; an empty string is a value and does not
                // match null.
                if (this.m_Message == null && obj.Message != null ||
                    this.m_Message != null && obj.Message == null)
                {
                    return false;
                }

                if (this.m_Message != null && obj.Message != null &&
                    !obj.Message.Equals(this.m_Message))
                {
                    return false;
                }

                if (this.m_ShortMessage == null && obj.ShortMessage != null ||
                    this.m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }

                if (this.m_ShortMessage != null && obj.ShortMessage != null &&
                    !obj.ShortMessage.Equals(this.m_ShortMessage))
                {
                    return false;
                }

                // ID is compared case-sensitively, so hex IDs written in upper and lower case do
                // not match.
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null &&
                    !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                // Type is compared as a plain string; no check is made that it names one of the
                // sub-controls that is set.
                if (this.m_Type == null && obj.Type != null ||
                    this.m_Type != null && obj.Type == null)
                {
                    return false;
                }

                if (this.m_Type != null && obj.Type != null &&
                    !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }

                // Several sub-controls can be set at once here; Equals compares each one on its
                // own.
                if (this.m_ToggleControl == null && obj.ToggleControl != null ||
                    this.m_ToggleControl != null && obj.ToggleControl == null)
                {
                    return false;
                }

                if (this.m_ToggleControl != null && obj.ToggleControl != null &&
                    !obj.ToggleControl.Equals(this.m_ToggleControl))
                {
                    return false;
                }

                if (this.m_TextControl == null && obj.TextControl != null ||
                    this.m_TextControl != null && obj.TextControl == null)
                {
                    return false;
                }

                if (this.m_TextControl != null && obj.TextControl != null &&
                    !obj.TextControl.Equals(this.m_TextControl))
                {
                    return false;
                }

                if (this.m_StaticSelectionControl == null && obj.StaticSelectionControl != null ||
                    this.m_StaticSelectionControl != null && obj.StaticSelectionControl == null)
                {
                    return false;
                }

                if (this.m_StaticSelectionControl != null && obj.StaticSelectionControl != null &&
                    !obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl))
                {
                    return false;
                }

                if (this.m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null ||
                    this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null)
                {
                    return false;
                }

                if (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null &&
                    !obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl))
                {
                    return false;
                }

                if (this.m_StringSelectionControl == null && obj.StringSelectionControl != null ||
                    this.m_StringSelectionControl != null && obj.StringSelectionControl == null)
                {
                    return false;
                }

                if (this.m_StringSelectionControl != null && obj.StringSelectionControl != null &&
                    !obj.StringSelectionControl.Equals(this.m_StringSelectionControl))
                {
                    return false;
                }

                if (this.m_SearchStringControl == null && obj.SearchStringControl != null ||
                    this.m_SearchStringControl != null && obj.SearchStringControl == null)
                {
                    return false;
                }

                if (this.m_SearchStringControl != null && obj.SearchStringControl != null &&
                    !obj.SearchStringControl.Equals(this.m_SearchStringControl))
                {
                    return false;
                }

                // Reached only when every field matches or is null on both sides.
                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// CustomName
        /// Name of custom control
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 1 ～To 16 full-width character or 1 ～To 32 one-byte character
        /// The character acceptable is "<64>" for the first character.
        /// </summary>
        public string CustomName
        {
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
        /// Message
        /// Message of custom control
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 24 full-width character or 0 ～To 48 one-byte character
        /// The character acceptable is "<64>" for the first character.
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
        /// ShortMessage
        /// Short message
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 24 full-width character or 0 ～To 48 one-byte character
        /// The character acceptable is "<64>" for the first character.
        /// This is effective only when the screen Custom Control mode（Mode="ControlArrangement" or "UIEquivalentify"）.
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
        /// ID
        /// ID of a control
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 32 half-width character
        /// A character that can be used is half-width "1234567890abcdefABCDEF".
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
        /// Type
        /// The kind of custom control
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 10 half-width character
        /// A character that can be used is half-width "acginoprstuv<45_>".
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
        /// ToggleControl
        /// Settings about the Toggle control
        /// The type is Control.SetLanguageData.ToggleControl
        /// </summary>
        public ToggleControl ToggleControl
        {
            get
            {
                return this.m_ToggleControl;
            }
            set
            {
                this.m_ToggleControl = value;
            }
        }

        /// <summary>
        /// TextControl
        /// Settings about the text field control
        /// The type is Control.SetLanguageData.TextControl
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
        /// StaticSelectionControl
        /// Settings about the choose one control
        /// The type is Control.SetLanguageData.StaticSelectionControl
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
        /// StaticMultipleSelectionControl
        /// Settings about the choose N control
        /// The type is Control.SetLanguageData.StaticMultipleSelectionControl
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
        /// StringSelectionControl
        /// Settings about the enumeration control
        /// The type is Control.SetLanguageData.StringSelectionControl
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
        /// SearchStringControl
        /// Settings about the dynamic enumeration column control
        /// The type is Control.SetLanguageData.SearchStringControl
        /// </summary>
        public SearchStringControl SearchStringControl
        {
            get
            {
                return this.m_SearchStringControl;
            }
            set
            {
                this.m_SearchStringControl = value;
            }
        }

        /// <summary>
        /// CustomName
        /// </summary>
        private string m_CustomName;

        /// <summary>
        /// Message
        /// </summary>
        private string m_Message;

        /// <summary>
        /// ShortMessage
        /// </summary>
        private string m_ShortMessage;

        /// <summary>
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Type
        /// </summary>
        private string m_Type;

        /// <summary>
        /// ToggleControl
        /// </summary>
        private ToggleControl m_ToggleControl;

        /// <summary>
        /// TextControl
        /// </summary>
        private TextControl m_TextControl;

        /// <summary>
        /// StaticSelectionControl
        /// </summary>
        private StaticSelectionControl m_StaticSelectionControl;

        /// <summary>
        /// StaticMultipleSelectionControl
        /// </summary>
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;

        /// <summary>
        /// StringSelectionControl
        /// </summary>
        private StringSelectionControl m_StringSelectionControl;

        /// <summary>
        /// SearchStringControl
        /// </summary>
        private SearchStringControl m_SearchStringControl;
    }
}
