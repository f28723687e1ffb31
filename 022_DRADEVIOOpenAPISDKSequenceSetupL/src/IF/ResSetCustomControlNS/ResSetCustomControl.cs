/*
 * Models a SetCustomControl response with three nested parts, Result, ApplicationRegistration and
 * CustomSetting, read and written through DataModelsBase. Clone copies each present part through
 * that part's Clone and leaves absent parts null, and Equals checks the parts in the same order,
 * returning false at the first that differs. Only a parameterless constructor exists, so parts are
 * set through the properties, which store objects by reference without cloning.
 */
using System;
using System.Xml.Serialization;



using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

// ユーザー名前空間
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomControlNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// SetCustomControlレスポンスのXml情報を保持する。
    /// </summary>
    public class ResSetCustomControl : DataModelsBase
    {
        /// <summary>
        /// Resultのフィールド変数
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// ApplicationRegistrationのフィールド変数
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// CustomSettingのフィールド変数
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ResSetCustomControl()
        {
            // All three parts begin absent, which two fresh instances' Equals treats as a match.
            m_Result = null;
            m_ApplicationRegistration = null;
            m_CustomSetting = null;
        }

        /// <summary>
        /// オブジェクトのXmlSerialize
        /// </summary> 
        /// <returns>保持する変数のXmlSerialize</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase, which produces the XML text.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトのXmlDeserialize
        /// </summary> 
        /// <param name="s">XML文字列</param>
        /// <returns>ResSetCustomControlクラスのインスタンス</returns>
        public ResSetCustomControl XmlDeserialize(string s)
        {
            // The base result is cast to this type; null passes through, and an object of another
            // type makes the cast throw InvalidCastException.
            return (ResSetCustomControl) base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public ResSetCustomControl Clone()
        {
            ResSetCustomControl ret = new ResSetCustomControl();
            // Each part is cloned only if present, so a null part is never dereferenced and stays
            // null in the copy.
            if (m_Result != null)
            {
                ret.Result = m_Result.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_CustomSetting != null)
            {
                ret.CustomSetting = m_CustomSetting.Clone();
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のResSetCustomControlクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(ResSetCustomControl obj)
        {
            // An overload for the concrete type; calls through an object-typed reference use
            // object.Equals. A null argument gives false.
            if (obj != null)
            {
                // Result decides first: null matches only null, and non-null values use Result's
                // Equals.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                // Reached only when Result matched; for example, equal Results where one side
                // lacks an ApplicationRegistration return false here.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
                // CustomSetting is checked last, with the same null rules and the part's own
                // Equals.
                if ((this.m_CustomSetting == null && obj.CustomSetting != null) || (this.m_CustomSetting != null && obj.CustomSetting == null))
                {
                    return false;
                }
                else if (this.m_CustomSetting != null && obj.CustomSetting != null && !obj.CustomSetting.Equals(this.m_CustomSetting))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // All three parts matched pairwise.
            return true;
        }

        /// <summary>
        /// Resultの プロパティ（get/set）
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// ApplicationRegistrationの プロパティ（get/set）
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// CustomSettingの プロパティ（get/set）
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return this.m_CustomSetting; }
            set { this.m_CustomSetting = value; }
        }

    }
}
