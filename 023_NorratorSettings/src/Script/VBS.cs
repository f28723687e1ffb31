/*
 * Runs VBScript through the Microsoft Script Control and gives scripts three COM-visible host
 * objects: "norrator" for logging, "metadata" for reading and adding variables, and "arguments"
 * for "/key=value" arguments. Both execute methods take inline code or else a file, substitute
 * variables, add the code, and evaluate the script function NorratorScript_Main. ExecuteScript
 * reads that function's value as a boolean, while ExecuteList splits it into pairs. The returned
 * bool only says whether the script control recorded an error. The variable list is the caller's
 * own, so pairs a script adds through "metadata" stay in it afterwards.
 */
using Norrator.Settings.Store;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Norrator.Settings.Script
{
    /// <summary>
    /// Each call builds its own script control, so no script state carries over from one run to the
    /// next.
    /// </summary>
    public class VBS
    {
        /// <summary>
        /// Exposed to scripts as "norrator". For example, norrator.Log 1, 4, "text" writes a
        /// warning to the Network log.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public class Application
        {
            [System.Runtime.InteropServices.ComVisible(true)]
            public void Log(int type, int level, string message)
            {
                // Type 0, 1 or 2 selects the General, Network or Process log. Any other type is
                // dropped without notice.
                switch (type)
                {
                    default:
                        break;
                    case 0:	// General
                        // Only levels 2, 3, 4, 5 and 99 write anything. Every other level falls to
                        // default and logs nothing.
                        switch (level)
                        {
                            default:
                                break;
                            case 2:	// Information
                                Norrator.Log.General.Information(message);
                                break;
                            case 4:	// Warning
                                Norrator.Log.General.Warning(message);
                                break;
                            case 5:	// Error
                                Norrator.Log.General.Error(message);
                                break;
                            case 3:	// Detailed
                                Norrator.Log.General.Detailed(message);
                                break;
                            case 99:	// Debug
                                Norrator.Log.General.Debug(message);
                                break;
                        }
                        break;
                    case 1:	// Network
                        switch (level)
                        {
                            default:
                                break;
                            case 2:	// Information
                                Norrator.Log.Network.Information(message);
                                break;
                            case 4:	// Warning
                                Norrator.Log.Network.Warning(message);
                                break;
                            case 5:	// Error
                                Norrator.Log.Network.Error(message);
                                break;
                            case 3:	// Detailed
                                Norrator.Log.Network.Detailed(message);
                                break;
                            case 99:	// Debug
                                Norrator.Log.Network.Debug(message);
                                break;
                        }
                        break;
                    case 2:	// Process
                        switch (level)
                        {
                            default:
                                break;
                            case 2:	// Information
                                Norrator.Log.Process.Information(message);
                                break;
                            case 4:	// Warning
                                Norrator.Log.Process.Warning(message);
                                break;
                            case 5:	// Error
                                Norrator.Log.Process.Error(message);
                                break;
                            case 3:	// Detailed
                                Norrator.Log.Process.Detailed(message);
                                break;
                            case 99:	// Debug
                                Norrator.Log.Process.Debug(message);
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Exposed as "arguments" and holds the pairs parsed from the argument string.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public class Arguments
        {
            private List<KeyValuePair<string, string>> arguments;

            public Arguments(List<KeyValuePair<string, string>> arguments)
            {
                this.arguments = arguments;
            }

            [System.Runtime.InteropServices.ComVisible(true)]
            public string Values(string name)
            {
                // Find returns a default pair with a null Value when no key matches, so an unknown
                // name gives an empty string. With duplicate names, the first match wins.
                if (arguments.Find((x) => x.Key == name).Value != null)
                    return arguments.Find((x) => x.Key == name).Value;

                return string.Empty;
            }
        }

        /// <summary>
        /// Exposed as "metadata". It holds the caller's list itself, not a copy, so additions from
        /// the script stay visible to the caller.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public class Metadata
        {
            private List<KeyValuePair<string, string>> variables;

            public Metadata(ref List<KeyValuePair<string, string>> variables)
            {
                this.variables = variables;
            }

            [System.Runtime.InteropServices.ComVisible(true)]
            public string Values(string metadata)
            {
                var meta = "";
                // The name is wrapped in brackets before lookup: metadata.Values("User") asks
                // ParseVariable to resolve "[User]".
                meta = Variables.ParseVariable(variables, "[" + metadata + "]");
                return meta;
            }

            [System.Runtime.InteropServices.ComVisible(true)]
            public void SetValues(string metadata, string value)
            {
                // The new pair is appended; an earlier pair with the same name is not removed.
                variables.Add(new KeyValuePair<string, string>(metadata, value));
            }

        }

        /// <summary>
        /// Returns true when the script control reports no error. scriptResult starts as true and
        /// becomes false only when NorratorScript_Main returns a value that parses as false.
        /// logProcess sends error reports to the Process log instead of the General log.
        /// </summary>
        public bool ExecuteScript(ref List<KeyValuePair<string, string>> variables, string code, string filename, string arguments, out bool scriptResult, bool logProcess = false)
        {
            bool result = false;
            scriptResult = true;

            MSScriptControl.ScriptControlClass sc = new MSScriptControl.ScriptControlClass();
            sc.Language = "VBScript";
            // With AddMembers false, scripts reach these objects only by name. "arguments" is
            // added with true, so its Values method can also be called without a prefix.
            sc.AddObject("norrator", new Application(), false);
            sc.AddObject("metadata", new Metadata(ref variables), false);

            var items = new List<KeyValuePair<string, string>>();
            try
            {
                // "/a=1/b=2" splits into "", "a=1" and "b=2". The empty part is skipped, leaving
                // the pairs (a,1) and (b,2). A part with no '=' throws; the empty catch ends
                // parsing there, and the pairs found before it are kept. A null argument string
                // yields no pairs.
                var arg = arguments.Split('/');
                foreach (var a in arg)
                {
                    string argument = a;
                    if (!string.IsNullOrEmpty(argument))
                        items.Add(new KeyValuePair<string, string>(argument.Split('=')[0], argument.Split('=')[1]));
                }
            }
            catch
            {
            }

            sc.AddObject("arguments", new Arguments(items), true);

            string script = string.Empty;
            // Inline code takes precedence over the file name. A missing file leaves the script
            // empty.
            if (!string.IsNullOrEmpty(code))
                script = Variables.ParseVariable(variables, code);
            else
            {
                if (File.Exists(filename))
                    script = File.ReadAllText(filename);
            }

            // Variable substitution is applied to the script whichever source it came from.
            script = Variables.ParseVariable(variables, script);

            try
            {
                sc.AddCode(script);
                // Evaluating the bare name calls the function, so the script must declare
                // NorratorScript_Main and return its result from it.
                object obj = sc.Eval("NorratorScript_Main");
                if (obj != null)
                {
                    try
                    {
                        // Parse the script result back from the script execute (function declaration required)
                        bool scriptRet = bool.Parse(obj.ToString());

                        // Set the script execution flag
                        scriptResult = scriptRet;
                    }
                    catch
                    {
                        // Execution default is true
                        scriptResult = true;
                    }
                }
            }
            catch { }

            // Exceptions from AddCode and Eval are swallowed above, so failure is detected here
            // through the script control's Error object. A set Source marks a compile or run
            // error.
            if (sc.Error.Source != null)
            {
                if (logProcess)
                    Norrator.Log.Process.Error(string.Format(Norrator.Language.Resource.Error_Script, sc.Error.Text, sc.Error.Line, sc.Error.Column, sc.Error.Number, sc.Error.Description));
                else
                    Norrator.Log.General.Error(string.Format(Norrator.Language.Resource.Error_Script, sc.Error.Text, sc.Error.Line, sc.Error.Column, sc.Error.Number, sc.Error.Description));
            }
            else
                result = true;

            return result;
        }

        /// <summary>
        /// Like ExecuteScript but without an "arguments" object. It turns the script's result into
        /// key/value pairs, and it returns true when no script error was recorded.
        /// </summary>
        public bool ExecuteList(ref List<KeyValuePair<string, string>> variables, string code, string filename, out List<KeyValuePair<string, string>> listItems)
        {
            bool result = false;
            listItems = new List<KeyValuePair<string, string>>();

            MSScriptControl.ScriptControlClass sc = new MSScriptControl.ScriptControlClass();
            sc.Language = "VBScript";
            sc.AddObject("norrator", new Application(), false);
            sc.AddObject("metadata", new Metadata(ref variables), false);

            string script = string.Empty;
            if (!string.IsNullOrEmpty(code))
                script = Variables.ParseVariable(variables, code);
            else
            {
                if (File.Exists(filename))
                    script = File.ReadAllText(filename);
            }

            script = Variables.ParseVariable(variables, script);

            try
            {
                sc.AddCode(script);
                object obj = sc.Eval("NorratorScript_Main");
                if (obj != null)
                {
                    // Items are separated by ';' and each has the form "value-|-key". For example,
                    // "Red-|-1;Blue" gives the pairs (key "1", value "Red") and (key "Blue", value
                    // "Blue").
                    var lines = obj.ToString().Split(new char[] { ';' });
                    foreach (var l in lines)
                    {
                        if (!string.IsNullOrEmpty(l))
                        {
                            // Empty parts are removed, so "-|-x" gives both value and key "x", and
                            // an item that is only "-|-" has no parts and is skipped.
                            var keys = l.Split(new string[] { "-|-" }, StringSplitOptions.RemoveEmptyEntries);
                            if (keys.Count() < 1)
                                continue;

                            string value = keys[0];
                            string metadata = keys[0];
                            // Any parts after the second are ignored.
                            if (keys.Count() > 1)
                                metadata = keys[1];

                            listItems.Add(new KeyValuePair<string, string>(metadata, value));
                        }
                    }
                }
            }
            catch { }

            // Unlike ExecuteScript, errors here always go to the General log.
            if (sc.Error.Source != null)
            {
                Norrator.Log.General.Error(string.Format(Norrator.Language.Resource.Error_Script, sc.Error.Text, sc.Error.Line, sc.Error.Column, sc.Error.Number, sc.Error.Description));
            }
            else
                result = true;

            return result;
        }
    }
}
