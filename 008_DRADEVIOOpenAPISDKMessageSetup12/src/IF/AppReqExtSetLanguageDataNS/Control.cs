using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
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
