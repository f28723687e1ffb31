/*
 * Wraps one SelectionList reference behind a plain property. It starts null and is stored and
 * returned without copying, so callers must check it for null before reading the list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    public class StaticMultipleSelectionControl
    {
        private SelectionList m_SelectionList;

        public StaticMultipleSelectionControl()
        {
            m_SelectionList = null;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }
}
