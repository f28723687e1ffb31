/*
 * Reads the picklist section, and then the connector sections, from the same settings lines. Init
 * creates ConnectorsList before Read runs, so the list exists even when reading fails. Read fills
 * the picklist fields, reads a connector count from the Globals section and builds that many
 * Connector objects with ids "0" upward. Any exception other than a bad count is logged and
 * swallowed, keeping the fields and connectors read so far.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Settings for Picklist
    /// </summary>
    public class PicklistSettings
    {
        public string PicklistName;
        public string PicklistID;
        public bool Interactive;
        public string ColumnIn;
        public string ColumnOut;
        public string ConnectionString;
        public string Items;
        public string Query;
        public string Script;
        public string XMLPath;
        public string XMLExpression;
        public string XMLExpression2;
        public int Type;
        /// <summary>
        /// Private and used only to drive the connector loop. ConnectorsList.Count can end up lower
        /// than this if a Connector throws while it is being built.
        /// </summary>
        private int connectorCount;
        public List<Connector> ConnectorsList;

        public PicklistSettings(string[] settinglines)
        {
            Init();
            Read(settinglines);
        }

        private void Init()
        {
            ConnectorsList = new List<Connector>();
        }

        private void Read(string[] lines)
        {
            Log.General.Debug("");
            try
            {
                string section = string.Format("Section{0}", "PicklistSettings");
                Log.General.Debug("Number of lines: " + lines.Length);
                Interactive = IniFile.ReadForStateString(section, "Interactive", lines).Equals("true");
                PicklistName = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PicklistName", lines));
                PicklistID = Extensions.ToPrintable(IniFile.ReadForStateString(section, "PicklistID", lines));
                ColumnIn = Extensions.ToPrintable(IniFile.ReadForStateString(section, "ColumnIn", lines));
                ColumnOut = Extensions.ToPrintable(IniFile.ReadForStateString(section, "ColumnOut", lines));
                ConnectionString = Extensions.ToPrintable(IniFile.ReadForStateString(section, "ConnectionString", lines));
                Items = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Items", lines));
                Query = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Query", lines));
                Script = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Script", lines));
                XMLPath = Extensions.ToPrintable(IniFile.ReadForStateString(section, "XMLPath", lines));
                XMLExpression = Extensions.ToPrintable(IniFile.ReadForStateString(section, "XMLExpression", lines));
                XMLExpression2 = Extensions.ToPrintable(IniFile.ReadForStateString(section, "XMLExpression2", lines));
                // A failure here jumps to the outer catch, so no connectors are read at all.
                Type = Convert.ToInt32(IniFile.ReadForStateString(section, "Type", lines));
                // Reset before each parse, so a missing or bad count means no connectors.
                connectorCount = 0;
                try
                {
                    // The count comes from the shared Globals section, not the picklist section.
                    // An empty value skips parsing and a non-numeric one is swallowed by the inner
                    // catch; both give zero connectors.
                    string connectors = IniFile.ReadForStateString("Globals", "Connectors", lines);
                    if (!string.IsNullOrEmpty(connectors))
                        connectorCount = Convert.ToInt32(connectors);
                }
                catch { }
                // Connectors are numbered from 0, so a count of 2 builds ids "0" and "1". A zero
                // or negative count adds none.
                for (int i = 0; i < connectorCount; i++)
                {
                    Connector csConnector = new Connector(lines, i.ToString(), true);
                    ConnectorsList.Add(csConnector);
                }
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
