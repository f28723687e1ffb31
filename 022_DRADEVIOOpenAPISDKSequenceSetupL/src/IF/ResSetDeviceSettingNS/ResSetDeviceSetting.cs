/*
 * Response model for a set-device-setting call, holding only a result object from the common
 * result namespace, serialised through DataModelsBase. The typed XML members hide and forward to
 * the base ones. Clone copies a non-null result through its own Clone. Equals compares the results
 * and treats two nulls as equal.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetDeviceSettingNS
{
    /// <summary>
    /// ResSetDeviceSettingクラスです<br />
    /// </summary>
    public class ResSetDeviceSetting : CO.IF.DataModelsBase
    {
        /// <summary>
        /// Resultフィールド<br />
        /// </summary>
        private CM.ResultNS.Result m_Result;


        /// <summary>
        /// ResSetDeviceSettingクラスのコンストラクタです。<br />
        /// </summary>
        public ResSetDeviceSetting()
            : base()
        {
            // The result starts null, so a response not filled by deserialisation or through the
            // property carries no result.
            m_Result = null;

        }

        /// <summary>
        /// ResSetDeviceSettingクラスのオブジェクトのXML文字列表現を返します。<br />
        /// </summary>
        /// <returns>ResSetDeviceSettingクラスのオブジェクトの文字列表現<br /></returns>
        public new String XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// 指定されたXML文字列を解析し、ResSetDeviceSettingクラスのインスタンスを生成します。<br />
        /// </summary>
        /// <param name="s">オブジェクトを复元するために使用される XML 文字列<br /></param>
        /// <returns>指定した XML でデシリアライズされた ResSetDeviceSettingクラスのインスタンス<br /></returns>
        public new ResSetDeviceSetting XmlDeserialize(String s)
        {
            // A null from the base stays null, and an object of another runtime type makes the
            // cast throw InvalidCastException.
            return (ResSetDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ResSetDeviceSettingクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたResSetDeviceSettingクラスのインスタンス<br /></returns>
        public ResSetDeviceSetting Clone()
        {
            ResSetDeviceSetting temp = new ResSetDeviceSetting();
            if (m_Result != null) temp.Result = m_Result.Clone();
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したResSetDeviceSettingクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のResSetDeviceSettingクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ResSetDeviceSetting obj)
        {
            if (obj != null)
            {
                // Checking null-ness first keeps the next line's Equals call off a null result.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) return false;
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result)) return false;
                return true;
            }
            // A null argument returns false.
            return false;
        }
        /// <summary>
        /// Resultプロパティ<br />
        /// </summary>
        public CM.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }
}
