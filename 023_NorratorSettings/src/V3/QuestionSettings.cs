/*
 * Holds one question definition read from a numbered Question or GlobalQuestion section, exposed
 * through read-only properties except Value. The constructor records which section family to use,
 * sets defaults in Init, then fills the fields in Read. Read has no try/catch, so a bad value
 * makes the constructor throw. Picklist entries are not read from the settings lines; they arrive
 * later through the internal ParsePicklistItems.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings Question class
    /// </summary>
    public class QuestionSettings
    {
        #region Private Fields
        private int id;
        private bool active;
        private bool required;
        private string defaultValue;
        private string metadata;
        private string value;
        private string name;
        private string buttonName;
        private string picklistGuid;
        private string regularExpression;
        private string sample;
        private int sizeMin;
        private int sizeMax;
        private QuestionType type;
        private List<KeyValuePair<string, string>> picklistItems;
        private bool dynamic;
        /// <summary>
        /// Chooses the "SectionGlobalQuestion" prefix instead of "SectionQuestion". The constructor
        /// stores it before calling Read because Read depends on it.
        /// </summary>
        private bool forGlobalMetadata;
        #endregion

        #region Constructor
        public QuestionSettings(string[] settinglines, string questionid, bool forGlobalMetadata)
        {
            this.forGlobalMetadata = forGlobalMetadata;
            Init();
            Read(settinglines, questionid);
        }
        #endregion

        #region Public Properties
        public int Id { get { return id; } }

        public bool Active { get { return active; } }

        public bool Required { get { return required; } }

        public string Default { get { return defaultValue; } }

        public string Metadata { get { return metadata; } }

        /// <summary>
        /// The only settable property. Read starts it at the Default value, so callers see the
        /// default until they assign something else; later writes do not change Default.
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public string Name { get { return name; } }

        public string ButtonName { get { return buttonName; } }

        public string PicklistGuid { get { return picklistGuid; } }

        public string RegularExpression { get { return regularExpression; } }

        public string Sample { get { return sample; } }

        public int SizeMin { get { return sizeMin; } }

        public int SizeMax { get { return sizeMax; } }

        public QuestionType Type { get { return type; } }

        public List<KeyValuePair<string, string>> PicklistItems { get { return picklistItems; } }

        public bool Dynamic { get { return dynamic; } }
        #endregion

        #region Methods
        private void Init()
        {
            // Read reassigns every field set here except picklistItems and dynamic, so those two
            // are the only Init values a caller can still see until ParsePicklistItems runs.
            active = false;
            required = false;
            defaultValue = string.Empty;
            metadata = "PromptedNumericQuestion";
            value = string.Empty;
            name = string.Empty;
            buttonName = string.Empty;
            picklistGuid = string.Empty;
            regularExpression = string.Empty;
            sample = string.Empty;
            sizeMin = 0;    //DEFAULT
            sizeMax = 50;   //DEFAULT
            type = QuestionType.Typed;
            picklistItems = new List<KeyValuePair<string, string>>();
            dynamic = false;
        }

        private void Read(string[] lines, string questionid)
        {
            // For questionid "5" this gives "SectionQuestion5", or "SectionGlobalQuestion5" when
            // forGlobalMetadata is set.
            string section = string.Format("Section{0}{1}", "Question", questionid);
            if (forGlobalMetadata)
                section = string.Format("Section{0}{1}", "GlobalQuestion", questionid);

            // questionid must be decimal text: Convert.ToInt32 throws on empty or non-numeric
            // input, and the exception leaves the constructor.
            id = Convert.ToInt32(questionid);
            active = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
            required = IniFile.ReadForStateString(section, "Required", lines).Equals("true");
            defaultValue = value = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Default", lines));
            metadata = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Metadata", lines));
            name = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Name", lines));
            buttonName = Extensions.ToPrintable(IniFile.ReadForStateString(section, "ButtonName", lines));
            picklistGuid = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PicklistGuid", lines));
            regularExpression = SDK.Crypt.DecryptStringAES(Extensions.ToPrintable(IniFile.ReadForStateString(section, "RegularExpression", lines)));
            sample = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Sample", lines));
            // SizeMin and SizeMax replace the Init defaults of 0 and 50. Nothing here checks that
            // the minimum does not exceed the maximum.
            sizeMin = Convert.ToInt32(IniFile.ReadForStateString(section, "SizeMin", lines));
            sizeMax = Convert.ToInt32(IniFile.ReadForStateString(section, "SizeMax", lines));
            // Enum.ToObject accepts any integer, so a number with no matching QuestionType member
            // is stored without error.
            type = (QuestionType)Enum.ToObject(typeof(QuestionType), Convert.ToInt32(IniFile.ReadForStateString(section, "Type", lines)));
        }
        #endregion

        /// <summary>
        /// Parses text shaped as header~/~items. The header is split on "~" into lines, and its
        /// PicklistSettings/Interactive key sets dynamic. The items part is split on "~/!/~" into
        /// entries. The list is cleared first, so each call replaces earlier items, and text after
        /// a second "~/~" is ignored.
        /// </summary>
        internal void ParsePicklistItems(string items)
        {
            picklistItems.Clear();
            string[] list = items.Split(new string[] { "~/~" }, StringSplitOptions.None);

            if (list.Length > 0)
                dynamic = IniFile.ReadForStateString("PicklistSettings", "Interactive", list[0].Split(new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries)).Equals("true");

            if (list.Length > 1)
            {
                foreach (string item in list[1].Split(new string[] { "~/!/~" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = item.Split(new string[] { "~!~" }, StringSplitOptions.None);
                    // An entry "Red~!~R" becomes Key "R", Value "Red", with the second part used
                    // as the key. An entry with no "~!~", or with more than one, such as "Blue",
                    // is used whole as both key and value.
                    if (parts.Length == 2)
                        picklistItems.Add(new KeyValuePair<string, string>(parts[1], parts[0]));
                    else
                        picklistItems.Add(new KeyValuePair<string, string>(item, item));
                }
            }
        }
    }
}
