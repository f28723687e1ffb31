/*
 * Holds a heartbeat's enable flag and interval, both kept as raw strings, with a member-wise Clone
 * and a field-by-field Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class HeartBeatSetting
    {
        #region member
        private string m_Enable;
        private string m_Interval;
        #endregion member


        #region constructor
        /// <summary>
        /// Both fields start null, and Equals treats a null field as matching another null field.
        /// </summary>
        public HeartBeatSetting()
        {
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// Copies both string references; Enable and Interval are neither parsed nor validated
        /// here.
        /// </summary>
        public HeartBeatSetting Clone()
        {
            HeartBeatSetting obj = new HeartBeatSetting();
            obj.Enable = m_Enable;
            obj.Interval = m_Interval;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Because Interval is compared as text, "60" and "060"
        /// count as different even though they read as the same number; two nulls count as equal.
        /// </summary>
        public bool Equals(HeartBeatSetting obj)
        {
            if(obj != null)
            {
                if ((m_Enable == null && obj.Enable != null )|| (m_Enable != null && obj.Enable == null))
                    return false;
                if (m_Enable != null && obj.Enable != null && obj.Enable.Equals(m_Enable) == false)
                    return false;

                if ((m_Interval == null && obj.Interval != null) || (m_Interval != null && obj.Interval == null))
                    return false;
                if (m_Interval != null && obj.Interval != null && obj.Interval.Equals(m_Interval) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public string Interval
        {
            get { return m_Interval; }
            set { m_Interval = value; }
        }

        #endregion
    }
}
