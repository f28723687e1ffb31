/*
 * Holds one string ID for a custom control setting, with a copy operation and a null-aware value
 * comparison; since the ID is the only state, Clone and Equals both work on that single field.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS
{
    public class CustomSetting
    {
        private string m_ID;

        public CustomSetting()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// CustomSettingのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public CustomSetting Clone()
        {
            CustomSetting my = new CustomSetting();
            // Assigns the field directly instead of going through the ID property; sharing the
            // string reference is enough because strings are immutable.
            my.m_ID = m_ID;
            return my;
        }

        /// <summary>
        /// CustomSettingのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるCustomSetting。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; both null falls through to the final true.
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // String comparison here is ordinal and case-sensitive, so "abc" against "ABC"
                    // returns false.
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
