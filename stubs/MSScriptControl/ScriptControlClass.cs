// Stands in for Interop.MSScriptControl, the COM interop of Windows' Microsoft Script Control
// (msscript.ocx), which runs VBScript. There is no VBScript engine here: code added is kept, and
// evaluating it fails the way the control fails when the language is not available, through Error.
using System.Collections.Generic;

namespace MSScriptControl
{
    public class ScriptControlClass
    {
        private readonly Dictionary<string, object> m_Objects = new Dictionary<string, object>();
        private readonly List<string> m_Code = new List<string>();

        public ScriptControlClass()
        {
            Error = new Error();
        }

        public string Language { get; set; }

        public Error Error { get; private set; }

        public void AddObject(string name, object instance, bool addMembers)
        {
            m_Objects[name] = instance;
        }

        public void AddCode(string code)
        {
            m_Code.Add(code);
        }

        public object Eval(string expression)
        {
            Error.Number = 429;
            Error.Source = "MSScriptControl";
            Error.Description = "The " + Language + " script engine is not available on this system.";
            Error.Text = expression;
            throw new System.NotSupportedException(Error.Description);
        }
    }

    public class Error
    {
        public int Number { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public string Text { get; set; }
        public int Line { get; set; }
        public int Column { get; set; }
    }
}
