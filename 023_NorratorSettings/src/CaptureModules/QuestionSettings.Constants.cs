namespace Norrator.Settings.CaptureModules
{
    public partial class QuestionSettings
    {
        public static class Constants
        {
            /// <summary>
            /// Flag values as a question's data writes them.
            /// </summary>
            public static class ValueData
            {
                public const string False = "False";
            }
        }
    }
}
