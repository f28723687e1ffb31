/*
 * A report model that holds a FunctionVersion and a DeviceInformation and inherits XML conversion
 * from DataModelsBase. XmlSerialize and XmlDeserialize pass straight through to the base. Clone
 * calls Clone on each field that is present. Equals checks FunctionVersion before
 * DeviceInformation and returns false at the first mismatch, counting null on both sides as a
 * match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS
{
    /// <summary>
    /// <para>外部接続確認結果取得レポートのレポートに格納される内容。</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class RptNotifyConnectionResultInfo : DataModelsBase
    {
        /// <summary>
        /// Both start null. No constructor takes them, so within this class they are assigned only
        /// through the properties.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private DeviceInformation m_DeviceInformation;


        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public RptNotifyConnectionResultInfo()
        {
            this.m_FunctionVersion = null;
            this.m_DeviceInformation = null;
        }


        /// <summary>
        /// <para>インスタンスをXMLシリアライズし、文字列で返却する。</para>
        /// <para></para>
        /// </summary>
        /// <returns>XMLシリアライズした文字列</returns>
        public string XmlSerialize()
        {
            // Passes straight through to the DataModelsBase implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>指定されたXMLから、インスタンスデータをXmlデシリアライズし、返却する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "s">Xデシリアライズ対象のXML</param>
        /// <returns>Xデシリアライズしたインスタンス</returns>
        public RptNotifyConnectionResultInfo XmlDeserialize(String s)
        {
            // The explicit cast throws InvalidCastException when the base returns a different
            // type, and lets null through.
            return (RptNotifyConnectionResultInfo)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public RptNotifyConnectionResultInfo Clone()
        {
            RptNotifyConnectionResultInfo ret = new RptNotifyConnectionResultInfo();

            // Each field is cloned only when present. Missing fields stay null in the copy made by
            // the parameterless constructor.
            if (this.m_FunctionVersion != null)
            {
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(RptNotifyConnectionResultInfo obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A FunctionVersion on one side only makes the reports unequal.
                if (this.m_FunctionVersion == null  &&  obj.FunctionVersion !=  null  ||
                    this.m_FunctionVersion !=  null  &&  obj.FunctionVersion ==  null)
                {
                    return false;
                }

                if (this.m_FunctionVersion !=  null  &&  obj.FunctionVersion !=  null)
                {
                    // FunctionVersion's Equals, called on the argument's object, decides this
                    // field.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // Reached only when the FunctionVersions matched or were both null.
                if (this.m_DeviceInformation == null  &&  obj.DeviceInformation !=  null  ||
                    this.m_DeviceInformation !=  null  &&  obj.DeviceInformation ==  null)
                {
                    return false;
                }

                if (this.m_DeviceInformation !=  null  &&  obj.DeviceInformation !=  null)
                {
                    // DeviceInformation's Equals, with the argument's object as the receiver,
                    // decides the last field.
                    if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                    {
                        return false;
                    }
                }

                // Example: both fields null on both sides gives true here. A FunctionVersion on
                // one side only would already have returned false above.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>ファンクションバージョン</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public FunctionVersion FunctionVersion
        {
            get
            {
                // The getters return the stored objects themselves, so changes made through them
                // alter this report. Use Clone to get an independent copy.
                return this.m_FunctionVersion;
            }

            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// <para>デバイス情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return this.m_DeviceInformation;
            }

            set
            {
                this.m_DeviceInformation = value;
            }
        }
    }
}
