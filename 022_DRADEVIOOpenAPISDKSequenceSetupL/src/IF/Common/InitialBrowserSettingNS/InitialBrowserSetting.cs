/*
 * Holds four string browser settings: cookie deletion, deletion of authentication information,
 * home page and startup. It has a member-wise Clone and a field-by-field Equals. Both cover the
 * same four fields, so a new field has to be added to each.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS
{
    /// <summary>
    /// Initial browser settings
    /// 初始浏览器设置
    /// </summary>
    public class InitialBrowserSetting
    {
        private string m_DeleteCookie;
        private string m_DeletionOfAuthenticationInformation;
        private string m_HomePage;
        private string m_Startup;

        /// <summary>
        /// Constructor
        /// </summary>
        public InitialBrowserSetting()
        {
        }

        /// <summary>
        /// It is a clone method returning the object that I was    
        /// 它是一个克隆方法返回我是什么物体  
        /// </summary>
        /// <returns>Returning object</returns>
        public InitialBrowserSetting Clone()
        {
            // Copies the four string references into a new instance. Strings are immutable, so
            // neither copy can be changed through the other.
            InitialBrowserSetting tmp = new InitialBrowserSetting();
            tmp.m_DeleteCookie = this.m_DeleteCookie;
            tmp.m_DeletionOfAuthenticationInformation = this.m_DeletionOfAuthenticationInformation;
            tmp.m_HomePage = this.m_HomePage;
            tmp.m_Startup = this.m_Startup;
            return tmp;
        }

        /// <summary>
        /// Specify the object to be judged and return the comparison result.
        /// 指定判断的对象并返回比较结果。
        /// </summary>
        /// <param name="obj">Target object</param>
        /// <returns>Comparison result</returns>
        public bool Equals(InitialBrowserSetting obj)
        {
            // This overload takes the concrete type, so it is chosen only when the argument's
            // static type is InitialBrowserSetting. A call through object uses object.Equals, and
            // GetHashCode is not overridden. A null argument gives false.
            if (obj != null)
            {
                // Each field follows the same rule: both null counts as equal, exactly one null
                // returns false, and otherwise string.Equals compares ordinally and
                // case-sensitively. For example, HomePage null against "" gives false, and "On"
                // against "on" gives false.
                if ((m_DeleteCookie == null && obj.DeleteCookie != null) ||
                    (m_DeleteCookie != null && obj.DeleteCookie == null))
                {
                    return false;
                }
                else if (m_DeleteCookie != null && obj.DeleteCookie != null)
                {
                    if (!obj.DeleteCookie.Equals(m_DeleteCookie))
                    {
                        return false;
                    }
                }
                if ((m_DeletionOfAuthenticationInformation == null && obj.DeletionOfAuthenticationInformation != null) ||
                    (m_DeletionOfAuthenticationInformation != null && obj.DeletionOfAuthenticationInformation == null))
                {
                    return false;
                }
                else if (m_DeletionOfAuthenticationInformation != null && obj.DeletionOfAuthenticationInformation != null)
                {
                    if (!obj.DeletionOfAuthenticationInformation.Equals(m_DeletionOfAuthenticationInformation))
                    {
                        return false;
                    }
                }
                if ((m_HomePage == null && obj.HomePage != null) ||
                    (m_HomePage != null && obj.HomePage == null))
                {
                    return false;
                }
                else if (m_HomePage != null && obj.HomePage != null)
                {
                    if (!obj.HomePage.Equals(m_HomePage))
                    {
                        return false;
                    }
                }
                if ((m_Startup == null && obj.Startup != null) ||
                    (m_Startup != null && obj.Startup == null))
                {
                    return false;
                }
                else if (m_Startup != null && obj.Startup != null)
                {
                    if (!obj.Startup.Equals(m_Startup))
                    {
                        return false;
                    }
                }
                // Reached only when all four fields matched; the first mismatch returns earlier.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cookie Delete
        /// cookie删除
        /// </summary>
        public string DeleteCookie    // Cookie Delete
        {
            get { return m_DeleteCookie; }
            set { m_DeleteCookie = value; }
        }

        /// <summary>
        /// Delete Authentication Information
        /// 删除认证信息
        /// </summary>
        public string DeletionOfAuthenticationInformation    // Delete Authentication Information
        {
            get { return m_DeletionOfAuthenticationInformation; }
            set { m_DeletionOfAuthenticationInformation = value; }
        }

        /// <summary>
        /// Home Page
        /// 主页
        /// </summary>
        public string HomePage    // Home Page
        {
            get { return m_HomePage; }
            set { m_HomePage = value; }
        }

        /// <summary>
        /// Startup Settings
        /// 启动设置
        /// </summary>
        public string Startup    // Startup Settings
        {
            get { return m_Startup; }
            set { m_Startup = value; }
        }
    }
}
