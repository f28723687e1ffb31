/*
 * Holds the names of the true and false buttons and supports copying and value comparison of both
 * names.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class ToggleControl
    {
        #region private member
        private string m_TrueButtonName;
        private string m_FalseButtonName;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化ToggleControl类
        /// </summary>
        public ToggleControl()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>ToggleControl类型</returns>
        public ToggleControl Clone()
        {
            ToggleControl theObj = new ToggleControl();
            // Both names are copied by reference; strings are immutable, so the copy is still
            // independent of the original.
            theObj.TrueButtonName = m_TrueButtonName;
            theObj.FalseButtonName = m_FalseButtonName;
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">ToggleControl类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(ToggleControl obj)
        {
            // A null argument returns false. Each name is checked in turn: null against non-null
            // differs, two nulls match, and otherwise ordinal, case-sensitive String.Equals
            // decides. The first mismatch ends the check.
            if(obj != null){
                if(m_TrueButtonName == null && obj.TrueButtonName != null || m_TrueButtonName != null && obj.TrueButtonName == null)
                {return false;}
                if(m_TrueButtonName != null && obj.TrueButtonName != null && !obj.TrueButtonName.Equals(m_TrueButtonName))
                {return false;}

                // For example, "On"/"Off" against "On"/"off" passes the first name and fails here,
                // because only letter case differs.
                if(m_FalseButtonName == null && obj.FalseButtonName != null || m_FalseButtonName != null && obj.FalseButtonName == null)
                {return false;}
                if(m_FalseButtonName != null && obj.FalseButtonName != null && !obj.FalseButtonName.Equals(m_FalseButtonName))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// Names are stored exactly as given, with no checks for null or empty.
        /// </summary>
        public string TrueButtonName
        {
            get { return m_TrueButtonName;  }
            set { m_TrueButtonName = value; }
        }
        public string FalseButtonName
        {
            get { return m_FalseButtonName;  }
            set { m_FalseButtonName = value; }
        }
        #endregion
    }
}
