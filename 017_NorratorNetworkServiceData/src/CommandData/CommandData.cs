/*
 * Declares integer codes describing questions: how a date default and its selectable bounds are
 * set, what input a question takes, and which capture step supplies workflow data.
 */
using System;


namespace Norrator.Network.Service.Data.CommandData
{
    public class QuestionDateTime
    {
        /// <summary>
        /// Yesterday, Today and Tomorrow hold -1, 0 and 1, their day offsets from today; -999 and
        /// 999 lie far outside that span for no default and explicit date.
        /// </summary>
        public enum DateDefaultType
        {
            NoDefault = -999,
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }

        public enum DateMaxSelect
        {
            NoMax = -999,
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }

        public enum DateMinSelect
        {
            NoMin = -999,
            Yesterday = -1,
            Today = 0,
            Tomorrow = 1,
            SelectDate = 999
        }


        
    }

    /// <summary>
    /// Codes fall in bands: 1–7 text and choice input, 10–12 date and time, 20–22 other controls.
    /// </summary>
    public enum QuestionType
    {
        Typed = 1,
        Selected = 2,
        TypedOrSelected = 3,
        SelectedWithFilter = 4,
        SearchWhileTyping = 5,
        MultipleSelect = 6,
        Password = 7,
        
        Date = 10,
        Time = 11,
        DateTime = 12,
        
        Toggle = 20,
        Numeric = 21,
        Label = 22,


    }

    public enum WorkflowDataType
    {
        BarcodeReader = 0,
        ZoneOCR=1
    }
}
