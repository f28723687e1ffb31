/*
 * Holds one optional name string and provides a copy and a null-aware equality check, so a
 * containing response object can duplicate and compare its button entry member by member.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomApplicationSettingNS
{
    public class AppButton
    {
        private string m_Name;

        public AppButton()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// AppButtonのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public AppButton Clone()
        {
            AppButton my = new AppButton();
            my.m_Name = m_Name;
            return my;
        }

        /// <summary>
        /// AppButtonのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるAppButton。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(AppButton obj)
        {
            if (obj != null)
            {
                // A null name counts as a value. Two null names are equal, and a null name against
                // a set one is unequal. Two set names go on to ordinal, case-sensitive string
                // equality, so "Menu" and "menu" differ.
                if(this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (obj.Name.Equals(this.m_Name) == false)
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


        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
