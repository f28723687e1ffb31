using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS
{
    /// <summary>Error Info.</summary>
    public class ErrorInfoList
    {
        /// <summary>Status error information.</summary>
        private StatusErrorInfo[] m_StatusErrorInfo;

        /// <summary>Initializes a new instance of the ErrorInfoList class.</summary>
        public ErrorInfoList()
        {
            m_StatusErrorInfo = null;
        }

        #region Public Method
        /// <summary>[Offline sample code] Add value to array.</summary>
        ///
        /// <param name="target">Value to be added to the array.</param>
        ///
        /// <returns>Index value of added array.</returns>
        public int Add(StatusErrorInfo target)
        {
            // A list that was never filled starts from an empty array, so the first Add returns
            // index 0.
            if (null == this.m_StatusErrorInfo)
            {
                this.m_StatusErrorInfo = new StatusErrorInfo[0];
            }
            // Existing entries are cloned again on every Add, so references obtained earlier
            // through StatusErrorInfo no longer point into this list afterwards.
            StatusErrorInfo[] temp = new StatusErrorInfo[this.m_StatusErrorInfo.Length + 1];
            for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
            {
                if (null != this.m_StatusErrorInfo[i])
                {
                    temp[i] = this.m_StatusErrorInfo[i].Clone();
                }
            }
            // The caller's object is cloned before storing, so changing it later does not alter
            // the list; a null target throws here before the list is replaced, leaving it
            // unchanged.
            temp[this.m_StatusErrorInfo.Length] = target.Clone();
            this.m_StatusErrorInfo = temp;

            return this.m_StatusErrorInfo.Length - 1;
        }
        #endregion


        /// <summary>Gets or sets the status error information.</summary>
        ///
        /// <value>Status error information.</value>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            get { return this.m_StatusErrorInfo; }
            set { this.m_StatusErrorInfo = value; }
        }
    }
}
