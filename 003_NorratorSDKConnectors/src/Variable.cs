/*
 * Defines the button text and the "%" start and end signs for variables, and forwards Parse with
 * the caller's name/value pairs to the settings store.
 */
using System.Collections.Generic;
using Norrator.SDK.Connectors;

namespace Norrator.SDK.Connectors
{
  public class Variable
  {
    public const string ButtonText = "VAR";
    public const string StartSign = "%";
    public const string EndSign = "%";

    public static string Parse(List<KeyValuePair<string, string>> variables, string value)
    {
      return Norrator.Settings.Store.Variables.ParseVariable(variables, value);
    }

    /// <summary>
    /// Returns a new empty list whatever the arguments; the shorter overload adds an empty custom
    /// variable list.
    /// </summary>
    public static List<string> SelectVariableForm(bool MultiSelect, int workflowId, List<KeyValuePair<string, string>> CustomVariables)
    {
      return new List<string>();
    }

    public static List<string> SelectVariableForm(bool MultiSelect, int workflowId)
    {
      return SelectVariableForm(MultiSelect, workflowId, new List<KeyValuePair<string, string>>());
    }
  }
}
