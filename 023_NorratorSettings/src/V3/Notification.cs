/*
 * Loads one numbered notification section from settings lines that were read earlier into public
 * fields. The constructor runs an empty Init and then Read, which builds the section name from the
 * id and fetches each key through IniFile.ReadForStateString. Read logs any exception and does not
 * rethrow it, so the object is still returned with whatever fields were set before the failure.
 */
using System;

namespace Norrator.Settings.V3
{
    /// <summary>
    /// Norrator3 Settings Notification class
    /// </summary>
    public class Notification
    {
        public bool Status;
        public string To;
        public string Subject;
        public string Body;
        public string Cc;
        public string Bcc;
        public bool OnFailure;
        public bool OnSuccess;

        public Notification(string[] settinglines, string id)
        {
            Init();
            Read(settinglines, id);
        }

        private void Init()
        {
        }

        private void Read(string[] lines, string id)
        {
            Log.General.Debug("");
            try
            {
                // For id "2" the section is "SectionNotification2"; the id is appended exactly as
                // given, with no trimming or validation.
                string section = string.Format("Section{0}{1}", "Notification", id);
                Log.General.Debug("Number of lines: " + lines.Length);
                // A flag is true only for the exact, case-sensitive text "true"; "True" or "1"
                // gives false.
                Status = IniFile.ReadForStateString(section, "Status", lines).Equals("true");
                OnFailure = IniFile.ReadForStateString(section, "OnFailure", lines).Equals("true");
                OnSuccess = IniFile.ReadForStateString(section, "OnSuccess", lines).Equals("true");
                To = Extensions.ToPrintable(IniFile.ReadForStateString(section, "To", lines));
                Subject = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Subject", lines));
                Body = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Body", lines));
                Cc = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Cc", lines));
                Bcc = Extensions.ToPrintable(IniFile.ReadForStateString(section, "Bcc", lines));
            }
            catch (Exception ex)
            {
                Log.General.Error("Exception at reading - " + ex.Message);
            }
            Log.General.Debug("");
        }
    }
}
