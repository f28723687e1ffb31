using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Font
    /// </summary>
    public class FontSetting
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public FontSetting()
        {
            // Value is not set here; as a string field it already starts as null.
            this.m_FontList = null;
        }

        /// <summary>
        /// Make a deep copy of FontSetting.
        /// </summary>
        /// <returns>Copy of FontSetting instance</returns>
        public FontSetting Clone()
        {
            // The string Value is shared and FontList is cloned, so the copy is independent of
            // this instance.
            FontSetting Clone = new FontSetting();

            Clone.m_Value = this.m_Value;

            if (this.m_FontList != null)
            {
                Clone.FontList = this.m_FontList.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(FontSetting obj)
        {
            // Value and FontList must both match; each counts as matching when null on both sides.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null ||
                    this.m_Value != null && obj.Value == null)
                {
                    return false;
                }

                // Value is compared case-sensitively, so the same hex digits in lower case would
                // not match.
                if (this.m_Value != null && obj.Value != null &&
                    !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                if (this.m_FontList == null && obj.FontList != null ||
                    this.m_FontList != null && obj.FontList == null)
                {
                    return false;
                }

                if (this.m_FontList != null && obj.FontList != null &&
                    !obj.FontList.Equals(this.m_FontList))
                {
                    return false;
                }

                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// Value
        /// Brand of the font
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 64 one-byte character
        /// A character that can be used is uppercase letters from A to F and the numerals from 0 to 9.
        /// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// FontList
        /// List of fonts included in the device
        /// The type is FontList
        /// </summary>
        public FontList FontList
        {
            get
            {
                return this.m_FontList;
            }
            set
            {
                this.m_FontList = value;
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// FontList
        /// </summary>
        private FontList m_FontList;
    }
}
