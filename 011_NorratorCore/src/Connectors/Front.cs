/*
 * Runs a loaded connector module identified by GUID once the installed license allows it, and
 * returns the name/value pairs it produces. The checks run in order: the module must be loaded,
 * the license must list the connector or be NFR, and a listed, time-limited entry on a non-NFR
 * license must not have expired. The connector is then created and called through reflection.
 * Every rejection or exception returns an empty list, never null.
 */
namespace Norrator.Core.Connectors
{
    using System;
    using System.Collections.Generic;
    using Norrator.Language;
    using Norrator.Log;
    using Norrator.Settings;

    public class Front
    {
        public static List<KeyValuePair<string, string>> ExecuteConnector(Guid guid, string settings, List<KeyValuePair<string, string>> variables)
        {
            try
            {
                // Unknown GUIDs stop here, so the later MyData.Connectors[guid] lookups always
                // find an entry.
                if (!MyData.Connectors.ContainsKey(guid))
                {
                    Process.Error(string.Format(Resource.ModuleLoadingError, Resource.Connector, guid));
                    return new();
                }

                // The GUID is matched as Guid.ToString(), which is lowercase and hyphenated, so a
                // license entry must be stored in that exact form; -1 means the connector is not
                // listed.
                var index = Data.ApplicationLicense.EndConnectors.FindIndex(p => p.Guid == guid.ToString());
                if (index.Equals(-1) && !Data.ApplicationLicense.NFR)
                {
                    Process.Error(Resource.License_NoConnectorLicense);
                    return new();
                }

                // An unlisted connector passes on an NFR license, except on an NFR Essentials
                // license, where only connectors accepted by Checks.IsEssentialsConnector may run.
                if (index.Equals(-1) && Data.ApplicationLicense.NFR && Data.ApplicationLicense.Essentials && !Checks.IsEssentialsConnector(guid))
                {
                    Process.Error(Resource.License_NoConnectorLicense);
                    return new();
                }

                // Expiry applies only to non-NFR licenses, which by now have index >= 0. Example:
                // LimitDays 30 registered 31 days ago is expired.
                if (!Data.ApplicationLicense.NFR && Data.ApplicationLicense.EndConnectors[index].TimeLimited && Data.ApplicationLicense.EndConnectors[index].RegisterDate.AddDays(Data.ApplicationLicense.EndConnectors[index].LimitDays) < DateTime.Now)
                {
                    Process.Error(Resource.License_ConnectorLicenseExpired);
                    return new();
                }

                Process.Debug(string.Format(Resource.Process_ConnectorLoading, MyData.Connectors[guid].Name));

                // The assembly must expose a global-namespace type named "Executer" with a
                // parameterless constructor and a public Execute(string, list); otherwise this
                // throws and the catch returns empty.
                var type = MyData.Connectors[guid].Assembly.GetType("Executer");
                var newInstance = Activator.CreateInstance(type, null);
                Process.Detailed(string.Format(Resource.Process_ExecuteConnectors));

                var results = (List<KeyValuePair<string, string>>)type.GetMethod("Execute").Invoke(
                    newInstance,
                    new object[] { settings, variables });

                return results ?? new();
            }
            catch (Exception ex)
            {
                // Reflection wraps exceptions from Execute in TargetInvocationException, so the
                // inner message carries the connector's own error.
                if (ex.InnerException != null)
                {
                    General.Error(string.Format("Module execution error: {0}.", ex.InnerException.Message));
                }
                else
                {
                    General.Error(string.Format("Module execution error: {0}.", ex.Message));
                }
            }

            return new();
        }
    }
}
