/*
 * Response model for an application registration, holding the registration and a remaining content
 * area size kept as a string, serialised through DataModelsBase. The typed XML members forward to
 * the base class. Clone copies the size string and passes a non-null registration through its own
 * Clone. Equals compares the registration first and the size second. Nothing here parses the size,
 * so its text is compared exactly as received.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS
{
    /// <summary>
    /// ResApplicationRegistrationクラスです<br />
    /// </summary>
    public class ResApplicationRegistration : CO.IF.DataModelsBase
    {
        /// <summary>
        /// ApplicationRegistrationフィールド<br />
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// RemainingContentAreaSizeフィールド<br />
        /// </summary>
        private String m_RemainingContentAreaSize;


        /// <summary>
        /// ResApplicationRegistrationクラスのコンストラクタです。<br />
        /// </summary>
        public ResApplicationRegistration()
            : base()
        {
            // The size field is not assigned here and keeps the default null.
            m_ApplicationRegistration = null;

        }

        /// <summary>
        /// ResApplicationRegistrationクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="applicationRegistration">ResApplicationRegistration/ApplicationRegistration<br /></param>
        public ResApplicationRegistration(ApplicationRegistration applicationRegistration)
        {
            // The registration reference is kept as given. The size stays null because it has no
            // constructor parameter and is set through the property. The base parameterless
            // constructor still runs, since C# inserts that call when no initialiser is written.
            m_ApplicationRegistration = applicationRegistration;
        }

        /// <summary>
        /// ResApplicationRegistrationクラスのオブジェクトのXML文字列表現を返します。<br />
        /// </summary>
        /// <returns>ResApplicationRegistrationクラスのオブジェクトの文字列表現<br /></returns>
        public new String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定されたXML文字列を解析し、ResApplicationRegistrationクラスのインスタンスを生成します。<br />
        /// </summary>
        /// <param name="s">オブジェクトを復元するために使用されるXML文字列<br /></param>
        /// <returns>指定したXMLでデシリアライズされたResApplicationRegistrationクラスのインスタンス<br /></returns>
        public new ResApplicationRegistration XmlDeserialize(String s)
        {
            // The base result is cast to this type. Null passes through as null, while an object
            // of another runtime type throws InvalidCastException.
            return (ResApplicationRegistration)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  ResApplicationRegistrationクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたResApplicationRegistrationクラスのインスタンス<br /></returns>
        public ResApplicationRegistration Clone()
        {
            ResApplicationRegistration temp = new ResApplicationRegistration();
            // A null registration stays null in the copy; otherwise the copy gets the
            // registration's own Clone.
            if (m_ApplicationRegistration != null) temp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            temp.RemainingContentAreaSize = m_RemainingContentAreaSize;
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したResApplicationRegistrationクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のResApplicationRegistrationクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ResApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
                // The size is compared as text, so "100" and "0100" count as different even though
                // they stand for the same number.
                if (m_RemainingContentAreaSize == null && obj.RemainingContentAreaSize != null || m_RemainingContentAreaSize != null && obj.RemainingContentAreaSize == null) return false;
                if (m_RemainingContentAreaSize != null && obj.RemainingContentAreaSize != null && !obj.RemainingContentAreaSize.Equals(m_RemainingContentAreaSize)) return false;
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
        /// RemainingContentAreaSizeプロパティ<br />
        /// </summary>
        public String RemainingContentAreaSize
        {
            get { return m_RemainingContentAreaSize; }
            set { m_RemainingContentAreaSize = value; }
        }
    }
}
