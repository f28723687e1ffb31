using System;

namespace Norrator.Settings.FreeForm
{
    /// <summary>
    /// Stored as its integer value.
    /// </summary>
    public enum ProfileType
    {
        Form = 0,
        Document = 1,
        // the ABBYY classification profiles 011's forms engine runs
        Classification = 2
    }

    /// <summary>
    /// A free-form recognition profile, one row of the free-form profiles table.
    /// </summary>
    [Serializable]
    public class Profile
    {
        public int Id;
        public ProfileType Type;
        public bool Status;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public int Confidence;
    }
}
