using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// It is a class about common setting items in SDKCommonLibrary.
    /// </summary>
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region protectedメンバ変数
        /// <summary>
        /// Log information
        /// </summary>
        private LogInfo m_LogInfo;
        #endregion

        #region Properties
        /// <summary>
        /// Log information
        /// </summary>
        public LogInfo LogInfo
        {
            get { return m_LogInfo; }
            set { m_LogInfo = value; }
        }
        #endregion

        #region
        /// <summary>
        /// constructor.
        /// </summary>
        public CommonLibrarySetting()
        {

            m_LogInfo = null;
        }

        /// <summary>
        /// constructor.
        /// </summary>
        ///<param name="logInfo">Log information</param>
        public CommonLibrarySetting(LogInfo logInfo)
        {
            m_LogInfo = logInfo;
        }
        #endregion

        #region
        /// <summary>
        /// To XML text
        /// </summary>
        public new string XmlSerialize()
        {
            // The new modifier hides the base method, so calls made through a DataModelsBase
            // reference still run the base version. This wrapper only exposes it on this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from XML text.
        /// </summary>
        /// <param name="s">Serialized XML text</param>
        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            // The base result, an object, is cast, so text that deserializes to a different
            // type throws InvalidCastException here instead of returning null.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        #endregion

        #region
        /// <summary>
        ///　Instance methods to clone
        /// </summary>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting newData = new CommonLibrarySetting();

            //Log information
            if (m_LogInfo != null)
            {
                // LogInfo is deep-copied, so the clone shares no log settings with this instance.
                newData.LogInfo = m_LogInfo.Clone();
            }

            return newData;
        }

        /// <summary>
        /// Instance methods to compare
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>Comparison result</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            // The cast to object makes this a plain reference check on null, so any == operator
            // that might be defined on the type is not used.
            if ((object)obj == null)
            {
                return false;
            }


            //log information
            if ((m_LogInfo == null && obj.LogInfo != null) || (m_LogInfo != null && obj.LogInfo == null))
            {
                return false;
            }

            if (m_LogInfo != null && obj.LogInfo != null)
            {
                if (!obj.LogInfo.Equals(m_LogInfo))
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
