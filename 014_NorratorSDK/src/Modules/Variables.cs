/*
 * Checks and substitutes workflow variables through the variable store. It also builds the
 * encrypted variable file that carries a set of name/value pairs together with a workflow id and a
 * scan time.
 */
using System.Collections.Generic;
using TiBran_Framework.Crypt;
using Norrator.Settings.Workflows;
using Norrator.Network.Service.Data.CommandData;
using Variable = Norrator.Network.Service.Data.CommandData.VariableFile.Variable;
using Store_Variables = Norrator.Settings.Store.Variables;
using Norrator.Network.Service.Data;
using System;

namespace Norrator.SDK.Modules
{
    public class Variables
    {
        public const string ButtonText = "VAR";

        public static bool IsVariableAllowed(object workflow, string variable)
        {
            if (workflow != null)
            {
                // A null workflow yields false, and any object that is not WorkflowSettings throws
                // on the cast.
                return Store_Variables.IsVariableAllowed((WorkflowSettings)workflow, variable);
            }

            return false;
        }

        public static string Parse(List<KeyValuePair<string, string>> variables, string value)
        {
            return Store_Variables.ParseVariable(variables, value);
        }

        public static string CreateVariableFile(List<KeyValuePair<string, string>> variables, int workflowId)
        {
            VariableFile data = new VariableFile();
            data.ScanTimestamp = DateTime.Now;

            // Variables are added in list order, and duplicate names stay as separate entries.
            foreach (KeyValuePair<string, string> variable in variables)
            {
                Variable v = new Variable();
                v.Name = variable.Key;
                v.Value = variable.Value;
                data.Variables.Add(v);
            }

            data.WorkflowId = workflowId;

            string xml = null;

            try
            {
                xml = Norrator.Network.Service.Data.Convert.ObjectToString(data, typeof(VariableFile));
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(string.Format("Cannot serialize variable file object: {0}", e.Message));
                xml = null;
            }

            try
            {
                // The key is a fixed prefix plus the workflow id, so reading the file needs the
                // same id. If serialization failed, xml is null here and is still passed to
                // encryption.
                xml = TripleDESUnicode.EncryptString(xml, "TiBOpenApi8X367L4UYC2KDK" + workflowId.ToString());
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(string.Format("Cannot encrypt variable file object: {0}", e.Message));
                // Any encryption error makes the method return null, and the error is written only
                // to the console.
                xml = null;
            }

            return xml;
        }
    }
}
