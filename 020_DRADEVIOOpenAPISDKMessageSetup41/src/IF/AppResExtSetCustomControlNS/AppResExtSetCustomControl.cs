/*
 * Holds four parts of one message (FunctionVersion, Result, ApplicationRegistration and
 * CustomSetting) and converts it to and from XML through the DataModelsBase serializer. Clone
 * deep-copies every part that is present. Equals visits the parts in that order and returns false
 * at the first part that is present on one side only or that its own Equals rejects. Every part
 * starts null, so an object fresh from the constructor equals any other object whose four parts
 * are also null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetCustomControlNS
{
    /// <summary>
    /// AppResExtSetCustomControl要求電文データクラス
    /// </summary>
    public class AppResExtSetCustomControl : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// As with the other three fields, null stands for an absent part, and Clone keeps it null.
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// インスタンス
        /// </summary>
        public AppResExtSetCustomControl()
        {
            m_FunctionVersion = null;
            m_Result = null;
            m_ApplicationRegistration = null;
            m_CustomSetting = null;
        }

        /// <summary>
        /// このクラスを表現した文字列を返却する。
        /// </summary>
        /// <returns>文字列</returns>
        public new string XmlSerialize()
        {
            // Forwards to the base under new hiding, so code holding this object as DataModelsBase
            // reaches the base member directly; the output is the same.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、AppResExtSetCustomControl クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>AppResExtSetCustomControl クラス</returns>
        public AppResExtSetCustomControl XmlDeserialize(string s)
        {
            // A null base result passes through the cast, and an object of another type makes it
            // throw InvalidCastException.
            return (AppResExtSetCustomControl)base.XmlDeserialize(s);
        }

        /// <summary>
        /// AppResExtSetCustomControl型の内容を複製したインスタンスを返す
        /// </summary>
        public AppResExtSetCustomControl Clone()
        {
            // Starts from an empty instance and fills only the parts that are present, so nulls
            // need no separate handling.
            AppResExtSetCustomControl o = new AppResExtSetCustomControl();
            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }
            if (null != m_ApplicationRegistration)
            {
                o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (null != m_CustomSetting)
            {
                o.CustomSetting = m_CustomSetting.Clone();
            }

            return o;
        }

        /// <summary>
        /// 指定したAppResExtSetCustomControl型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の AppResExtSetCustomControl を指定</param>
        /// <returns>指定した AppResExtSetCustomControl と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(AppResExtSetCustomControl obj)
        {
            // A null argument gives false. For example, if both sides match on FunctionVersion and
            // Result but only this object has a CustomSetting, the method passes three parts and
            // returns false at the CustomSetting null check.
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

                //構造体の比較
                if ((null == m_ApplicationRegistration && null != obj.ApplicationRegistration) ||
                    (null != m_ApplicationRegistration && null == obj.ApplicationRegistration))
                {
                    return false;
                }
                //値の比較
                if (null != m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    // ApplicationRegistration's own Equals is called on the argument's part, with
                    // this object's part as its argument.
                    if (false == obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_CustomSetting && null != obj.CustomSetting) ||
                    (null != m_CustomSetting && null == obj.CustomSetting))
                {
                    return false;
                }
                //値の比較
                if (null != m_CustomSetting && null != obj.CustomSetting)
                {
                    // Reached only after the first three parts matched; a difference here is the
                    // last chance to return false.
                    if (false == obj.CustomSetting.Equals(m_CustomSetting))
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
        /// <summary>
        /// The setters store the given reference without copying, so an object assigned here stays
        /// shared with the caller until Clone is used.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        /// <summary>カスタム設定
        /// <para>カスタム設定</para>
        /// </summary>
        public CustomSetting CustomSetting
        {
            set { m_CustomSetting = value; }
            get { return m_CustomSetting; }
        }
        #endregion
    }
}
