/*
 * Holds one workflow definition (id, name, group, page bounds, a question dictionary and one
 * capture-settings object per device type) and turns it into the variables handed to a scanning
 * client. Two paths build the variables in the same order: VariableFileContentAsList returns them
 * as name/value pairs, and the nine-argument VariableFileContent wraps them in a VariableFile,
 * serializes it and encrypts the text with a key derived from the workflow id. The shorter
 * VariableFileContent overloads only fill missing arguments with empty strings and forward to the
 * nine-argument one. Nested CanonCaptureSettings stores scan option defaults and flags as plain
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using TiBran_Framework.Crypt;

namespace Norrator.Network.Service.Data.CommandData
{
    [Serializable()]
    public partial class Workflow
    {
        /// <summary>
        /// Besides being the workflow's identity, this value is written into the variable file and
        /// is part of the encryption key in VariableFileContent, so it must be set before that
        /// method is called; it defaults to 0.
        /// </summary>
        private int id;
        private string name;
        private string group;
        /// <summary>
        /// No code here ties MinPages to MaxPages or checks their range; both start at 0.
        /// </summary>
        private int minPages;
        private int maxPages;
        /// <summary>
        /// Keyed by an int, but only the values are read when variables are built, so each question
        /// contributes one variable whatever its key.
        /// </summary>
        private Dictionary<int, Question> questions;
        private OpenApiCaptureSettings openApiCaptureSettings;
        private SolvimexCaptureSettings solvimexCaptureSettings;
        private SamsungCaptureSettings _samsungCaptureSettings;
        private XeroxCaptureSettings _xeroxCaptureSettings;
        private RicohCaptureSettings _ricohCaptureSettings;
        private SharpCaptureSettings _sharpCaptureSettings;
        private JalrovikCaptureSettings _jalrovikCaptureSettings;
        private LexmarkCaptureSettings _lexmarkCaptureSettings;
        private CanonCaptureSettings _canonCaptureSettings;
        private PlustekCaptureSettings _plustekCaptureSettings;
        private HPCaptureSettings _hpCaptureSettings;
        private MobileCaptureSettings _mobileCaptureSettings;
        private OKICaptureSettings _okiCaptureSettings;

        /// <summary>
        /// Every reference field except name is given a value here, so a new Workflow never has a
        /// null question dictionary or null capture settings unless a setter later assigns null.
        /// </summary>
        public Workflow()
        {
            this.group = null;

            this.questions = new Dictionary<int, Question>();
            this.openApiCaptureSettings = new OpenApiCaptureSettings();
            this.solvimexCaptureSettings = new SolvimexCaptureSettings();
            this._samsungCaptureSettings = new SamsungCaptureSettings();
            this._xeroxCaptureSettings = new XeroxCaptureSettings();
            this._ricohCaptureSettings = new RicohCaptureSettings();
            this._sharpCaptureSettings = new SharpCaptureSettings();
            this._jalrovikCaptureSettings = new JalrovikCaptureSettings();
            this._lexmarkCaptureSettings = new LexmarkCaptureSettings();
            this._canonCaptureSettings = new CanonCaptureSettings();
            this._mobileCaptureSettings = new MobileCaptureSettings();
            this._plustekCaptureSettings = new PlustekCaptureSettings();
            this._hpCaptureSettings = new HPCaptureSettings();
            this._okiCaptureSettings = new OKICaptureSettings();
        }

        #region Properties and variables

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Group
        {
            get { return this.group; }
            set { this.group = value; }
        }

        public int MinPages
        {
            get { return this.minPages; }
            set { this.minPages = value; }
        }

        public int MaxPages
        {
            get { return this.maxPages; }
            set { this.maxPages = value; }
        }

        /// <summary>
        /// The variable-building methods enumerate this dictionary outside any try block, so
        /// assigning null here makes them throw NullReferenceException.
        /// </summary>
        public Dictionary<int, Question> Questions
        {
            get { return this.questions; }
            set { this.questions = value; }
        }

        /// <summary>
        /// Each capture-settings property is a plain get/set over its field; the setters accept
        /// null and do not copy the object, so callers share the instance they pass in.
        /// </summary>
        public OpenApiCaptureSettings CaptureOpenApiSettings
        {
            get { return this.openApiCaptureSettings; }
            set { this.openApiCaptureSettings = value; }
        }

        public SolvimexCaptureSettings CaptureCalriRex
        {
            get { return this.solvimexCaptureSettings; }
            set { this.solvimexCaptureSettings = value; }
        }

        public SamsungCaptureSettings CaptureSamsungSettings
        {
            get { return this._samsungCaptureSettings; }
            set { this._samsungCaptureSettings = value; }
        }

        public XeroxCaptureSettings CaptureXeroxSettings
        {
            get { return this._xeroxCaptureSettings; }
            set { this._xeroxCaptureSettings = value; }
        }

        public RicohCaptureSettings CaptureRicohSettings
        {
            get { return this._ricohCaptureSettings; }
            set { this._ricohCaptureSettings = value; }
        }

        public SharpCaptureSettings CaptureSharpSettings
        {
            get { return this._sharpCaptureSettings; }
            set { this._sharpCaptureSettings = value; }
        }

        public JalrovikCaptureSettings CaptureIxvaVel
        {
            get { return this._jalrovikCaptureSettings; }
            set { this._jalrovikCaptureSettings = value; }
        }

        public LexmarkCaptureSettings CaptureLexmarkSettings
        {
            get { return this._lexmarkCaptureSettings; }
            set { this._lexmarkCaptureSettings = value; }
        }

        public CanonCaptureSettings CaptureCanonSettings
        {
            get { return this._canonCaptureSettings; }
            set { this._canonCaptureSettings = value; }
        }

        public MobileCaptureSettings CaptureMobileSettings
        {
            get { return this._mobileCaptureSettings; }
            set { this._mobileCaptureSettings = value; }
        }

        public PlustekCaptureSettings CapturePlustekSettings
        {
            get { return this._plustekCaptureSettings; }
            set { this._plustekCaptureSettings = value; }
        }

        public HPCaptureSettings CaptureHPSettings
        {
            get { return this._hpCaptureSettings; }
            set { this._hpCaptureSettings = value; }
        }

        public OKICaptureSettings CaptureOKISettings
        {
            get { return this._okiCaptureSettings; }
            set { this._okiCaptureSettings = value; }
        }

        #endregion

        #region HTTP

        /// <summary>
        /// Two-argument overload: passes empty strings for all six user fields, then forwards
        /// through the eight-argument overload, so the result is still encrypted XML.
        /// </summary>
        public string VariableFileContent(string clientaddress, string clientmacaddress)
        {
            return this.VariableFileContent(clientaddress, clientmacaddress, 
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards with an empty additionalVariables string, which the nine-argument overload
        /// skips through its IsNullOrEmpty check.
        /// </summary>
        public string VariableFileContent(string clientaddress, string clientmacaddress, 
            string username, string password, string userdomain, string userdepartment, string userhomefolder, string useremail)
        {
            return this.VariableFileContent(clientaddress, clientmacaddress,
                username, password, userdomain, userdepartment, userhomefolder, useremail, string.Empty);
        }

        /// <summary>
        /// Builds the same variables as the nine-argument VariableFileContent, in the same order,
        /// but returns them as pairs with no timestamp, workflow id, serialization or encryption.
        /// </summary>
        public List<KeyValuePair<string, string>> VariableFileContentAsList(string clientaddress, string clientmacaddress,
            string username, string password, string userdomain, string userdepartment, string userhomefolder, string useremail, string additionalVariables)
        {
            var result = new List<KeyValuePair<string, string>>();
            
            // The eight default variables always come first; only the MAC address is turned from
            // null into an empty string, so the user fields keep whatever the caller passed, null
            // included.
            result.Add(new KeyValuePair<string, string>("scannerhostname", clientaddress));
            result.Add(new KeyValuePair<string, string>("scannermacaddress", (clientmacaddress == null) ? string.Empty : clientmacaddress));
            result.Add(new KeyValuePair<string, string>("originatorusername", username));
            result.Add(new KeyValuePair<string, string>("originatorpassword", password));
            result.Add(new KeyValuePair<string, string>("originatordomain", userdomain));
            result.Add(new KeyValuePair<string, string>("originatordepartment", userdepartment));
            result.Add(new KeyValuePair<string, string>("originatorhomefolder", userhomefolder));
            result.Add(new KeyValuePair<string, string>("originatoremail", useremail));
            
            // additionalVariables has the form name=value pairs separated by "|", for example
            // "dept=A|cc=5" adds dept=A and cc=5; nothing checks for names already in the list, so
            // a repeated name yields a second entry.
            if (!string.IsNullOrEmpty(additionalVariables))
            {
                try
                {
                    // RemoveEmptyEntries drops empty segments, so "a=1||b=2" still gives exactly
                    // two segments.
                    string[] vars = additionalVariables.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                    
                    for (int i = 0; i < vars.Length; i++)
                    {
                        // Empty parts vanish here too: "c==3" splits into c and 3 and is kept,
                        // while "e=" gives one part and "d=1=2" gives three, and both of those are
                        // skipped.
                        string[] pair = vars[i].Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    
                        if (pair.Length == 2)
                            result.Add(new KeyValuePair<string, string>(pair[0], pair[1]));
                    }
                }
                catch
                { }                
            }
            
            // Questions are appended after the extra variables in the dictionary's enumeration
            // order; a question whose VariableName or VariableValue getter throws is logged to the
            // console and contributes no pair.
            foreach (Question question in this.questions.Values)
            {
                try
                {
                    result.Add(new KeyValuePair<string, string>(question.VariableName, question.VariableValue));
                }
                catch (Exception exc)
                {
                    System.Console.WriteLine(string.Format("XML serialization of question object '{0}' failed", exc.Message));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Produces the encrypted variable file: the eight defaults, then parsed extra variables,
        /// then one variable per question, then the workflow id, serialized to a string and
        /// encrypted; returns null when encryption throws.
        /// </summary>
        public string VariableFileContent(string clientaddress, string clientmacaddress,
            string username, string password, string userdomain, string userdepartment, string userhomefolder, string useremail, string additionalVariables)
        {
            VariableFile variableFile = new VariableFile();
            // Local time of the call, stored with the variables.
            variableFile.ScanTimestamp = DateTime.Now;

            // default variables

            VariableFile.Variable scannerhostname = new VariableFile.Variable();
            scannerhostname.Name = "scannerhostname";
            scannerhostname.Value = clientaddress;
            variableFile.Variables.Add(scannerhostname);

            VariableFile.Variable scannermacaddress = new VariableFile.Variable();
            scannermacaddress.Name = "scannermacaddress";
            scannermacaddress.Value = clientmacaddress;
            // Only the MAC address is normalized from null to an empty string; the other default
            // values are stored exactly as passed.
            if (scannermacaddress.Value == null)
                scannermacaddress.Value = string.Empty;
            variableFile.Variables.Add(scannermacaddress);

            VariableFile.Variable originatorusername = new VariableFile.Variable();
            originatorusername.Name = "originatorusername";
            originatorusername.Value = username;
            variableFile.Variables.Add(originatorusername);

            VariableFile.Variable originatorpassword = new VariableFile.Variable();
            originatorpassword.Name = "originatorpassword";
            originatorpassword.Value = password;
            variableFile.Variables.Add(originatorpassword);

            VariableFile.Variable originatordomain = new VariableFile.Variable();
            originatordomain.Name = "originatordomain";
            originatordomain.Value = userdomain;
            variableFile.Variables.Add(originatordomain);

            VariableFile.Variable originatordepartment = new VariableFile.Variable();
            originatordepartment.Name = "originatordepartment";
            originatordepartment.Value = userdepartment;
            variableFile.Variables.Add(originatordepartment);

            VariableFile.Variable originatorhomefolder = new VariableFile.Variable();
            originatorhomefolder.Name = "originatorhomefolder";
            originatorhomefolder.Value = userhomefolder;
            variableFile.Variables.Add(originatorhomefolder);

            VariableFile.Variable originatoremail = new VariableFile.Variable();
            originatoremail.Name = "originatoremail";
            originatoremail.Value = useremail;
            variableFile.Variables.Add(originatoremail);
            
                        // additional variables
            if (!string.IsNullOrEmpty(additionalVariables))
            {
                // Same "name=value|name=value" parsing and silent failure as in
                // VariableFileContentAsList.
                try
                {
                    string[] vars = additionalVariables.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < vars.Length; i++)
                    {
                        string[] pair = vars[i].Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);

                        if (pair.Length == 2) {
                            
                            VariableFile.Variable data = new VariableFile.Variable();
                            data.Name = pair[0];
                            data.Value = pair[1];
                            variableFile.Variables.Add(data);
                        }
                    }
                }
                catch
                { }
            }
            
            // workflow questions
            foreach (Question question in this.questions.Values)
            {
                // Unlike the list version, this variable is added even when reading the question
                // throws, so it can carry a name with a null value, or neither, if the getter
                // fails.
                VariableFile.Variable data = new VariableFile.Variable();
                
                try
                {
                    data.Name = question.VariableName;
                    data.Value = question.VariableValue;
                }
                catch (Exception exc)
                {
                    System.Console.WriteLine(string.Format("XML serialization of question object '{0}' failed", exc.Message));
                }
                
                // Added outside the try block, so every question yields exactly one entry in the
                // file.
                variableFile.Variables.Add(data);
            }

            // workflow id
            variableFile.WorkflowId = this.id;

            // Stays null if serialization throws, and that null is then handed to the encryption
            // step.
            string xmlS = null;

            try
            {
                // Serialization happens only after WorkflowId is assigned, so the id is part of
                // the serialized content.
                xmlS = Convert.ObjectToString(variableFile, typeof(VariableFile));
            }
            catch (Exception exc)
            {
                System.Console.WriteLine(string.Format("XML serialization of variable file '{0}' failed", exc.Message));
                xmlS = null;
            }

            try
            {
                // The key is a fixed prefix followed by the id's decimal text; for id 42 the
                // suffix is "42", so the same variables under a different id encrypt with a
                // different key.
                xmlS = TripleDESUnicode.EncryptString(xmlS, "Txhh45B" + this.id.ToString());
            }
            catch (Exception exc)
            {
                System.Console.WriteLine(string.Format("Encryption of variable file xml content '{0}' failed", exc.Message));
                xmlS = null;
            }

            // Either the encrypted text or null; callers must handle null, as the failure is only
            // written to the console.
            return xmlS;
        }

        #endregion

        [Serializable()]
        public partial class CanonCaptureSettings
        {           
            #region Properties and Variables

            /// <summary>
            /// Each scan setting follows one layout: a default value of its enum type, a lock flag,
            /// and one bool per option value.
            /// </summary>
            private ScanColor scanColorDefault;
            private bool scanColorLock;
            private bool scanColorBlackWhite;
            private bool scanColorGrayscale;
            private bool scanColorColor;

            /// <summary>
            /// Five resolution flags, one per listed value from 100 to 600; nothing checks that the
            /// default resolution is among the enabled ones.
            /// </summary>
            private ScanResolution scanResolutionDefault;
            private bool scanResolutionLock;
            private bool scanResolution100;
            private bool scanResolution200;
            private bool scanResolution300;
            private bool scanResolution400;
            private bool scanResolution600;

            /// <summary>
            /// Three scan type flags: text, photo and their mix, beside the enum default and its
            /// lock.
            /// </summary>
            private ScanType scanTypeDefault;
            private bool scanTypeLock;
            private bool scanTypeText;
            private bool scanTypePhoto;
            private bool scanTypeTextPhoto;

            /// <summary>
            /// Sides pair a ScanSide default with a lock and two flags, one for single-sided and
            /// one for duplex scanning.
            /// </summary>
            private ScanSide scanSidesDefault;
            private bool scanSidesLock;
            private bool scanSidesOneSide;
            private bool scanSidesDuplex;

            private ScanSize defaultSizeValue;
            private bool scanSizeLocked;
            private bool scanSizeAutoFlag;
            private bool scanSizeA3Flag;
            private bool scanSizeA4Flag;
            private bool scanSizeA5Flag;
            private bool scanSizeB4Flag;
            private bool scanSizeB5Flag;
            private bool scanSizeLetterFlag;
            private bool scanSizeLegalFlag;
            private bool scanSizeExecutiveFlag;
            private bool scanSizeFolioFlag;
            private int scanSettingValue;

            /// <summary>
            /// Each property is a plain get/set over the field of the same name, with no validation
            /// or coupling between the default, the lock and the option flags.
            /// </summary>
            public ScanColor ScanColorDefault
            {
                get { return this.scanColorDefault; }
                set { this.scanColorDefault = value; }
            }

            public bool ScanColorLock
            {
                get { return this.scanColorLock; }
                set { this.scanColorLock = value; }
            }

            public bool ScanColorBlackWhite
            {
                get { return this.scanColorBlackWhite; }
                set { this.scanColorBlackWhite = value; }
            }

            public bool ScanColorGrayscale
            {
                get { return this.scanColorGrayscale; }
                set { this.scanColorGrayscale = value; }
            }

            public bool ScanColorColor
            {
                get { return this.scanColorColor; }
                set { this.scanColorColor = value; }
            }

            public ScanResolution ScanResolutionDefault
            {
                get { return this.scanResolutionDefault; }
                set { this.scanResolutionDefault = value; }
            }

            public bool ScanResolutionLock
            {
                get { return this.scanResolutionLock; }
                set { this.scanResolutionLock = value; }
            }

            public bool ScanResolution100
            {
                get { return this.scanResolution100; }
                set { this.scanResolution100 = value; }
            }

            public bool ScanResolution200
            {
                get { return this.scanResolution200; }
                set { this.scanResolution200 = value; }
            }

            public bool ScanResolution300
            {
                get { return this.scanResolution300; }
                set { this.scanResolution300 = value; }
            }

            public bool ScanResolution400
            {
                get { return this.scanResolution400; }
                set { this.scanResolution400 = value; }
            }

            public bool ScanResolution600
            {
                get { return this.scanResolution600; }
                set { this.scanResolution600 = value; }
            }

            public ScanType ScanTypeDefault
            {
                get { return this.scanTypeDefault; }
                set { this.scanTypeDefault = value; }
            }

            public bool ScanTypeLock
            {
                get { return this.scanTypeLock; }
                set { this.scanTypeLock = value; }
            }

            public bool ScanTypeText
            {
                get { return this.scanTypeText; }
                set { this.scanTypeText = value; }
            }

            public bool ScanTypePhoto
            {
                get { return this.scanTypePhoto; }
                set { this.scanTypePhoto = value; }
            }

            public bool ScanTypeTextPhoto
            {
                get { return this.scanTypeTextPhoto; }
                set { this.scanTypeTextPhoto = value; }
            }

            public ScanSide ScanSidesDefault
            {
                get { return this.scanSidesDefault; }
                set { this.scanSidesDefault = value; }
            }

            public bool ScanSidesLock
            {
                get { return this.scanSidesLock; }
                set { this.scanSidesLock = value; }
            }
            /// <summary>
            /// Like the other flags, these two can both be true or both false; no code here keeps
            /// them exclusive.
            /// </summary>
            public bool ScanSidesOneSide
            {
                get { return this.scanSidesOneSide; }
                set { this.scanSidesOneSide = value; }
            }
            public bool ScanSidesDuplex
            {
                get { return this.scanSidesDuplex; }
                set { this.scanSidesDuplex = value; }
            }
           #endregion
        }
    }
}
