using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Range of Center Erase setting.</summary>
    public class CenterEraseSettingRange
    {
        /// <summary>Minimum value of the center erase size setting range.</summary>
        private string m_MIN;

        /// <summary>Maximum value of the center erase size setting range.</summary>
        private string m_MAX;

        /// <summary>Initializes a new instance of the CenterEraseSettingRange class.</summary>
        public CenterEraseSettingRange()
        {
        }

        /// <summary>Creates a copy of this CenterEraseSettingRange object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public CenterEraseSettingRange Clone()
        {
            // The copy is independent because strings are immutable.
            CenterEraseSettingRange obj = new CenterEraseSettingRange();

            obj.MIN = m_MIN;

            obj.MAX = m_MAX;

            return obj;
        }

        /// <summary>Gets or sets the minimum value of the center erase size setting range.</summary>
        ///
        /// <value>Minimum value of the center erase size setting range.</value>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        /// <summary>Gets or sets the maximum value of the center erase size setting range.</summary>
        ///
        /// <value>The maximum value of the center erase size setting range.</value>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }
}
