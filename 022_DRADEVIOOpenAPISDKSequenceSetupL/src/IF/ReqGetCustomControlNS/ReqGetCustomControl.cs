/*
 * Request model holding an application registration and a custom setting, serialised to and from
 * XML through the DataModelsBase base class. XmlSerialize and XmlDeserialize hide the base methods
 * to give typed signatures. Clone builds a new request from each child's own Clone, and Equals
 * compares the two children through their own Equals overloads. Either child may be null.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomControlNS
{
    /// <summary>
    /// ReqGetCustomControlクラスです<br />
    /// </summary>
    public class ReqGetCustomControl : CO.IF.DataModelsBase
    {
        /// <summary>
        /// ApplicationRegistrationフィールド<br />
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// CustomSettingフィールド<br />
        /// </summary>
        private CustomSetting m_CustomSetting;


        /// <summary>
        /// ReqGetCustomControlクラスのコンストラクタです。<br />
        /// </summary>
        public ReqGetCustomControl()
            : base()
        {
            // Both children start null, so a new request holds no registration or custom setting
            // until the properties are set.
            m_ApplicationRegistration = null;
            m_CustomSetting = null;
        }

        /// <summary>
        /// ReqGetCustomControlクラスのオブジェクトのXML文字列表現を返します。<br />
        /// </summary>
        /// <returns>ReqGetCustomControlクラスのオブジェクトの文字列表現<br /></returns>
        public new String XmlSerialize()
        {
            // Because this hides the base method rather than overriding it, the typed version runs
            // only when the caller holds the object as ReqGetCustomControl. Through a
            // DataModelsBase reference the base method runs directly, and the result is the same.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定されたXML文字列を解析し、ReqGetCustomControlクラスのインスタンスを生成します。<br />
        /// </summary>
        /// <param name="s">オブジェクトを復元するために使用されるXML文字列<br /></param>
        /// <returns>指定したXMLでデシリアライズされたReqGetCustomControlクラスのインスタンス<br /></returns>
        public new ReqGetCustomControl XmlDeserialize(String s)
        {
            // The base result is cast to this type. A null result stays null, and an object of
            // another runtime type makes the cast throw InvalidCastException.
            return (ReqGetCustomControl)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  ReqGetCustomControlクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたReqGetCustomControlクラスのインスタンス<br /></returns>
        public ReqGetCustomControl Clone()
        {
            ReqGetCustomControl temp = new ReqGetCustomControl();
            // Children are copied through their own Clone. A null child stays null in the copy
            // instead of being cloned.
            if (m_ApplicationRegistration != null) temp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_CustomSetting != null) temp.CustomSetting = m_CustomSetting.Clone();
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したReqGetCustomControlクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のReqGetCustomControlクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ReqGetCustomControl obj)
        {
            if (obj != null)
            {
                // Null-ness must match first, which also keeps the Equals call on the next line
                // from running on a null receiver.
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
                if (m_CustomSetting == null && obj.CustomSetting != null || m_CustomSetting != null && obj.CustomSetting == null) return false;
                if (m_CustomSetting != null && obj.CustomSetting != null && !obj.CustomSetting.Equals(m_CustomSetting)) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// ApplicationRegistrationプロパティ<br />
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// CustomSettingプロパティ<br />
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }
    }
}
