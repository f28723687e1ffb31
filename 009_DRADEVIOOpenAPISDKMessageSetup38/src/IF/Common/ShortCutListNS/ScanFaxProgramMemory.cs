/*
 * Holds a No string and a ShortCutIcon string for a scan or fax program memory entry; Clone
 * returns a new instance with both values copied, nulls included.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
    public class ScanFaxProgramMemory
    {

        private string m_No;
        private string m_ShortCutIcon;

        public ScanFaxProgramMemory()
        { }

        public ScanFaxProgramMemory Clone()
        {
            ScanFaxProgramMemory obj = new ScanFaxProgramMemory();

            obj.No = this.m_No;
            obj.ShortCutIcon = this.m_ShortCutIcon;

            return obj;
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        public string ShortCutIcon
        {
            get { return m_ShortCutIcon; }
            set { m_ShortCutIcon = value; }
        }
    }
}
