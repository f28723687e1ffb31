/*
 * Pairs the maximum and minimum scan dimensions as Max and Min objects, each starting null, so a
 * ScannerInformation can report a readable size range.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScannerInformationNS
{
    public class ReadingSize
    {
        private Max m_Max;
        private Min m_Min;

        public ReadingSize()
        {
            m_Max = null;
            m_Min = null;
        }

        public Max Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
        public Min Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }
    }
}
