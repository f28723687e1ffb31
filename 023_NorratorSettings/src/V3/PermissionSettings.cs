/*
 * Reads one numbered permission section into the read-only Status, Name and Guid properties. Read
 * has no try/catch, unlike the other section readers, so an exception from IniFile or Extensions
 * propagates out of the constructor.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings Permission class
    /// </summary>
    public class PermissionSettings
    {
        private string guid;
        private string name;
        private bool status;

        public PermissionSettings(string[] settinglines, int id)
        {
            Init();
            Read(settinglines, id);
        }

        public string Guid { get { return guid; } }

        public string Name { get { return name; } }

        public bool Status { get { return status; } }

        private void Init()
        {
        }

        private void Read(string[] lines, int id)
        {
            // The int id is formatted in decimal, so id 3 reads "SectionPermission3".
            string section = string.Format("Section{0}{1}", "Permission", id);
            status = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
            name = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Name", lines));
            guid = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Guid", lines));
        }
    }
}
