/*
 * Holds the fixed choices for a date question: three enums for the default date and the lower and
 * upper selection limits, and a shared list of date format patterns. In all three enums,
 * Yesterday, Today and Tomorrow carry -1, 0 and 1 and SelectDate carries 999.
 */
namespace Norrator.Settings.CaptureModules
{
    public class QuestionTimeDate
    {
        public enum DateDefaultType
        {
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }

        public enum DateMinSelect
        {
            /// <summary>
            /// NoMin sits at -999, far outside the -1..1 day values, so it cannot be mistaken for a
            /// relative day.
            /// </summary>
            NoMin = -999,
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }

        public enum DateMaxSelect
        {
            /// <summary>
            /// NoMax mirrors NoMin at -999, leaving 999 to SelectDate.
            /// </summary>
            NoMax = -999,
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }

        /// <summary>
        /// These are .NET custom date format strings; for example, "dd-MM-yy" turns 17 November
        /// 2014 into "17-11-14", and MMMM writes the month name in the current culture's language.
        /// </summary>
        public static string[] FormatOptions = {
            "MMMM dd, yyyy", //November 17, 2014
            "MMMM dd, yy", //November 17, (2)014

            "MM/dd/yyyy", //11/17/2014
            "MM/dd/yy", //11/17/(20)14
            "M/d/yyyy", //11/(0)7/20(0)9
            "M/d/yy", //11/(0)7/(20)09

            "dd/MM/yyyy", //17/11/2016
            "d/M/yyyy", // 7/2/2016
            "dd/MM/yy", //17/11/(20)16

            "dd-MM-yyyy", //17-11-2016
            "d-M-yyyy", // 7-2-2016
            "dd-MM-yy", //17-11-16
			
            "dd.MM.yyyy", //17.11.2016
            "dd MMMM, yyyy", //31 januar 2016
            "dd MMMM, yy", //31 januar 16

            "yyyy-MM-dd", // 2017-02-07
            "yyyy-M-d", //2017-2-7
            "yyyyMMdd" //20170227
        };
    }
}
