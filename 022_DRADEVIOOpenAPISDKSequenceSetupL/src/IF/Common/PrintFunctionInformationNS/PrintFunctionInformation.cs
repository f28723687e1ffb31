using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// This imformation don't change.
    /// (Implementation of TypeDefine: PrintFunctionInformation.)
    /// </summary>
    public class PrintFunctionInformation
    {
        /// <summary>
        /// Which print description language the MFP has. Note that a single language may be enabled even if the language is installed on the device depending on security policies.
        /// (Implementation of TypeDefine: InterpreterInfoList.)
        /// </summary>
        private InterpreterInfoList m_InterpreterInfoList;
        /// <summary>
        /// Existence and non-existence of a protocol function on which the MFP supports print.
        /// (Implementation of TypeDefine: PrintProtocol.)
        /// </summary>
        private PrintProtocol m_PrintProtocol;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PrintFunctionInformation()
        {
            // Both parts start null until set or deserialized.
            m_InterpreterInfoList = null;
            m_PrintProtocol = null;
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="interpreterInfoList">Which print description language the MFP has. Note that a single language may be enabled even if the language is installed on the device depending on security policies.</param>
        /// <param name="printProtocol">Existence and non-existence of a protocol function on which the MFP supports print.</param>
        public PrintFunctionInformation(InterpreterInfoList interpreterInfoList, PrintProtocol printProtocol)
        {
            // The arguments are stored by reference; later changes by the caller show through.
            m_InterpreterInfoList = interpreterInfoList;
            m_PrintProtocol = printProtocol;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public PrintFunctionInformation Clone()
        {
            PrintFunctionInformation ret = new PrintFunctionInformation();
            // Each part is cloned through its own Clone only when not null.
            if (this.m_InterpreterInfoList != null)
            {
                ret.InterpreterInfoList = this.m_InterpreterInfoList.Clone();
            }
            if (this.m_PrintProtocol != null)
            {
                ret.PrintProtocol = this.m_PrintProtocol.Clone();
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(PrintFunctionInformation obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // A null part matches only a null part; otherwise equality is delegated to the part's
            // own Equals.
            if ((this.m_InterpreterInfoList == null && obj.InterpreterInfoList != null) || (this.m_InterpreterInfoList != null && obj.InterpreterInfoList == null))
            {
                return false;
            }
            if (this.m_InterpreterInfoList != null && obj.InterpreterInfoList != null && !obj.InterpreterInfoList.Equals(this.m_InterpreterInfoList))
            {
                return false;
            }
            if ((this.m_PrintProtocol == null && obj.PrintProtocol != null) || (this.m_PrintProtocol != null && obj.PrintProtocol == null))
            {
                return false;
            }
            if (this.m_PrintProtocol != null && obj.PrintProtocol != null && !obj.PrintProtocol.Equals(this.m_PrintProtocol))
            {
                return false;
            }
            // True only when both the interpreter list and the protocol info match.
            return true;
        }
        /// <summary>
        /// Which print description language the MFP has. Note that a single language may be enabled even if the language is installed on the device depending on security policies.
        /// (Implementation of TypeDefine: InterpreterInfoList.)
        /// </summary>
        public InterpreterInfoList InterpreterInfoList { get { return m_InterpreterInfoList; } set { m_InterpreterInfoList = value; } }
        /// <summary>
        /// Existence and non-existence of a protocol function on which the MFP supports print.
        /// (Implementation of TypeDefine: PrintProtocol.)
        /// </summary>
        public PrintProtocol PrintProtocol { get { return m_PrintProtocol; } set { m_PrintProtocol = value; } }
    }
}
