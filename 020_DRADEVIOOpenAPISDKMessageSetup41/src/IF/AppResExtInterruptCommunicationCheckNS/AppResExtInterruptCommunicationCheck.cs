/*
 * Holds the FunctionVersion and Result parts of one message and converts it to and from XML
 * through the XmlSerialize and XmlDeserialize members of DataModelsBase. Clone builds a deep copy
 * by cloning each part that is present. Equals compares the parts one by one: two missing parts
 * count as equal, and a missing part against a present one counts as different. Both parts start
 * null and stay null until they are assigned.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtInterruptCommunicationCheckNS
{
    /// <summary>
    /// AppResExtInterruptCommunicationCheck要求電文データクラス
    /// </summary>
    public class AppResExtInterruptCommunicationCheck : DataModelsBase
    {
        /// <summary>
        /// Either field may be null, meaning the part is absent; Clone and Equals check each one
        /// for null before calling into it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// インスタンス
        /// </summary>
        public AppResExtInterruptCommunicationCheck()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// このクラスを表現した文字列を返却する。
        /// </summary>
        /// <returns>文字列</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base member rather than overriding it; because it
            // only forwards, the text is the base serializer's output either way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、AppResExtInterruptCommunicationCheck クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>AppResExtInterruptCommunicationCheck クラス</returns>
        public AppResExtInterruptCommunicationCheck XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields an object of another type; a
            // null result passes through as null.
            return (AppResExtInterruptCommunicationCheck)base.XmlDeserialize(s);
        }

        /// <summary>
        /// AppResExtInterruptCommunicationCheck型の内容を複製したインスタンスを返す
        /// </summary>
        public AppResExtInterruptCommunicationCheck Clone()
        {
            // Parts that are null here are simply not assigned, so they stay null in the copy
            // instead of becoming empty objects.
            AppResExtInterruptCommunicationCheck o = new AppResExtInterruptCommunicationCheck();
            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }

            return o;
        }

        /// <summary>
        /// 指定したAppResExtInterruptCommunicationCheck型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の AppResExtInterruptCommunicationCheck を指定</param>
        /// <returns>指定した AppResExtInterruptCommunicationCheck と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(AppResExtInterruptCommunicationCheck obj)
        {
            // A null argument gives false. As an overload taking this class, it runs only when the
            // argument's static type is this class; calls made through object go to object.Equals
            // instead.
            if (null != obj)
            {
                //構造体の比較
                if ((null == m_FunctionVersion && null != obj.FunctionVersion) ||
                    (null != m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                //値の比較
                if (null != m_FunctionVersion && null != obj.FunctionVersion)
                {
                    // The argument's part does the comparing, so the part type's own Equals
                    // decides equality.
                    if (false == obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_Result && null != obj.Result) ||
                    (null != m_Result && null == obj.Result))
                {
                    return false;
                }
                //値の比較
                if (null != m_Result && null != obj.Result)
                {
                    if (false == obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
        #endregion
    }
}
