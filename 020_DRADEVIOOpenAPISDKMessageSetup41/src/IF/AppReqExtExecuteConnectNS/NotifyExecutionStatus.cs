using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// This object is used when the request is sent to notify the device of the status sending and receiving.
    /// </summary>
    /// <version> 4.7.0 </version>
    public class NotifyExecutionStatus
    {
        #region PrivateMember
        /// <summary>
        /// This member specifies the settings for notifying the device of the execution status.
        /// </summary>
        /// <version> 4.7.0 </version>
        private string m_NotificationSetting;

        /// <summary>
        /// This member stores the value of Addressinformation element.
        /// </summary>
        /// <version> 4.7.0 </version>
        private Addressinformation m_Addressinformation;
        #endregion

        #region PrivateMethod

        /// <summary>
        /// This method is the empty constructor.
        /// </summary>
        /// <version> 4.7.0 </version>
        public NotifyExecutionStatus()
        {
            // NotificationSetting is not set here and stays null until assigned.
            m_Addressinformation = null;
        }


        /// <summary>
        /// This method does a deep-copy of the NotifyExecutionStatus object.
        /// </summary>
        /// <returns>returns the NotifyExecutionStatus.</returns>
        /// <version> 4.7.0 </version>
        public NotifyExecutionStatus Clone()
        {
            NotifyExecutionStatus newNotifyExecutionStatus = new NotifyExecutionStatus();
            // The string is shared, which is enough since strings cannot be changed in place.
            newNotifyExecutionStatus.NotificationSetting = this.m_NotificationSetting;
            #region AddressinformationCopy
            if (this.m_Addressinformation != null)
            {
                // The address object is cloned so the copy does not share it with this object.
                newNotifyExecutionStatus.Addressinformation = this.m_Addressinformation.Clone();
            }
            #endregion

            return newNotifyExecutionStatus;
        }




        /// <summary>
        /// This method evaluates content equivalence of two NotifyExecutionStatus objects.
        /// </summary>
        /// <param name="obj">NotifyExecutionStatus object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 4.7.0 </version>
        public bool Equals(NotifyExecutionStatus obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region NotificationSettingComparison
                // The setting is compared as text and case-sensitively, so two spellings of the
                // same value are not equal.
                if ((this.m_NotificationSetting == null && obj.NotificationSetting != null) || (this.m_NotificationSetting != null && obj.NotificationSetting == null))
                {
                    return false;
                }
                else if (this.m_NotificationSetting != null && obj.NotificationSetting != null)
                {
                    if (!obj.NotificationSetting.Equals(this.m_NotificationSetting))
                    {
                        return false;
                    }
                }
                #endregion
                #region AddressinformationComparison
                if ((this.m_Addressinformation == null && obj.Addressinformation != null) || (this.m_Addressinformation != null && obj.Addressinformation == null))
                {
                    return false;
                }
                else if (this.m_Addressinformation != null && obj.Addressinformation != null)
                {
                    // Address information is compared through the other object's Equals.
                    if (!obj.Addressinformation.Equals(this.m_Addressinformation))
                    {
                        return false;
                    }
                }
                #endregion
                // True only when both the setting and the address information match.
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor

        /// <summary>
        /// This property is a NotificationSetting to/from the XML serializer.
        /// </summary>
        /// <version> 4.7.0 </version>
        public string NotificationSetting
        {
            // Free text with no validation of its content.
            get { return this.m_NotificationSetting; }
            set { this.m_NotificationSetting = value; }
        }

        /// <summary>
        /// This property is a Addressinformation to/from the XML serializer.
        /// </summary>
        /// <version> 4.7.0 </version>
        public Addressinformation Addressinformation
        {
            get { return this.m_Addressinformation; }
            set { this.m_Addressinformation = value; }
        }
        #endregion
    }
}
