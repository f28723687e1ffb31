/*
 * Groups three pieces of device configuration: a version information list, controller information
 * and enhanced font information. Each slot starts as null and is set through its property. Clone
 * makes a deep copy by calling the Clone of each member that is present. Equals compares the three
 * slots in declaration order, delegates to each member type's Equals, and counts null on both
 * sides as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// MFP構成情報クラス
    /// </summary>
    public class MFPConfigurationInformation
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPConfigurationInformation()
        {
            // A new instance holds no configuration. Clone and Equals accept null in any slot.
            m_VersionInformationList = null;
            m_ControllerInformation = null;
            m_EnhancedFontInformation = null;
        }


        // クローン作成メソッド
        public MFPConfigurationInformation Clone()
        {
            // The copy is filled through the setters. Each setter only stores its value.
            var mfpConfigurationInfo = new MFPConfigurationInformation();

            // Only present members are cloned, so a copy of an empty instance is also empty and
            // compares equal to it.
            if (null != m_VersionInformationList)
            {
                mfpConfigurationInfo.VersionInformationList = m_VersionInformationList.Clone();
            }
            if (null != m_ControllerInformation)
            {
                mfpConfigurationInfo.ControllerInformation = m_ControllerInformation.Clone();
            }
            if (null != m_EnhancedFontInformation)
            {
                mfpConfigurationInfo.EnhancedFontInformation = m_EnhancedFontInformation.Clone();
            }

            return mfpConfigurationInfo;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(MFPConfigurationInformation obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(MFPConfigurationInformation)
                if ((null == m_VersionInformationList && null != obj.VersionInformationList) ||
                    (null != m_VersionInformationList && null == obj.VersionInformationList))
                {
                    // Exactly one side has a version list. For example, an instance with only
                    // controller information is unequal to one that also has a version list, and
                    // the comparison stops here.
                    return false;
                }
                else if ((null != m_VersionInformationList && null != obj.VersionInformationList) &&
                         (!obj.VersionInformationList.Equals(m_VersionInformationList)))
                {
                    return false;
                }
                // The controller comparison runs only after the version lists matched.
                if ((null == m_ControllerInformation && null != obj.ControllerInformation) ||
                    (null != m_ControllerInformation && null == obj.ControllerInformation))
                {
                    return false;
                }
                else if ((null != m_ControllerInformation && null != obj.ControllerInformation) &&
                         (!obj.ControllerInformation.Equals(m_ControllerInformation)))
                {
                    return false;
                }
                if ((null == m_EnhancedFontInformation && null != obj.EnhancedFontInformation) ||
                    (null != m_EnhancedFontInformation && null == obj.EnhancedFontInformation))
                {
                    return false;
                }
                else if ((null != m_EnhancedFontInformation && null != obj.EnhancedFontInformation) &&
                         (!obj.EnhancedFontInformation.Equals(m_EnhancedFontInformation)))
                {
                    return false;
                }

            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            // Reached only when all three slots matched. This is an overload and does not replace
            // object.Equals(object).
            return true;
        }

        #region プロパティ
        private VersionInformationList m_VersionInformationList;
        /// <summary>
        /// VersionInformationListプロパティ
        /// </summary>
        public VersionInformationList VersionInformationList
        {
            get { return m_VersionInformationList; }
            set { m_VersionInformationList = value; }
        }
        private ControllerInformation m_ControllerInformation;
        /// <summary>
        /// ControllerInformationプロパティ
        /// </summary>
        public ControllerInformation ControllerInformation
        {
            get { return m_ControllerInformation; }
            set { m_ControllerInformation = value; }
        }
        private EnhancedFontInformation m_EnhancedFontInformation;
        /// <summary>
        /// EnhancedFontInformationプロパティ
        /// </summary>
        public EnhancedFontInformation EnhancedFontInformation
        {
            get { return m_EnhancedFontInformation; }
            set { m_EnhancedFontInformation = value; }
        }
        #endregion
    }
}
