/*
 * Wraps a single toolbar type string, with a member-wise Clone and an Equals that compares it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class ToolBarSetting
    {
        #region member
        private string m_Type;
        #endregion member


        #region constructor
        /// <summary>
        /// Type starts null and stays null until it is set.
        /// </summary>
        public ToolBarSetting()
        {
        }
        #endregion constructor


        #region public method
        
        public ToolBarSetting Clone()
        {
            ToolBarSetting obj = new ToolBarSetting();
            obj.Type = m_Type;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Otherwise it returns true when both Type values are
        /// null, or equal as ordinal, case-sensitive strings, so "A" and "a" differ.
        /// </summary>
        public bool Equals(ToolBarSetting obj)
        {
            if(obj != null)
            {
                if ((m_Type == null && obj.Type != null )|| (m_Type != null && obj.Type == null))
                    return false;
                if (m_Type != null && obj.Type != null && obj.Type.Equals(m_Type) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        #endregion
    }
}
