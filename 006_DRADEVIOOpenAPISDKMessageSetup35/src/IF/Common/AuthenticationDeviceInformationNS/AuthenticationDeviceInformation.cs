/*
 * Holds five string values describing an IC card authentication device, and lets callers copy it
 * or compare it by value. Clone builds a new instance through the public setters. Equals walks the
 * same five fields in the same order, so a clone always compares equal to its source. Every field
 * starts null and nothing is validated, so any string, including an empty one, is stored as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceInformationNS
{
   ///<summary>
    ///IC カード認証装置情報クラス
    ///</summary>
    public class AuthenticationDeviceInformation
    {

        // メンバ変数
        ///<summary>
        ///インストール済みかどうか
        ///</summary>
        private string m_Installed;

        ///<summary>
        ///対応製品
        ///</summary>
        private string m_Product;

        ///<summary>
        ///製造者
        ///</summary>
        private string m_Manufacturer;

        ///<summary>
        ///シリアル番号
        ///</summary>
        private string m_SerialNum;

        ///<summary>
        ///ファームウェアバージョン
        ///</summary>
        private string m_FwVersion;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public AuthenticationDeviceInformation()
        {
        }

        // メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public AuthenticationDeviceInformation Clone()
        {
            // Strings cannot change, so copying the references gives an independent copy; setting
            // a property on the clone afterwards does not touch this instance.
            AuthenticationDeviceInformation c = new AuthenticationDeviceInformation();
            c.Installed = m_Installed;
            c.Product = m_Product;
            c.Manufacturer = m_Manufacturer;
            c.SerialNum = m_SerialNum;
            c.FwVersion = m_FwVersion;

            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(AuthenticationDeviceInformation obj)
        {
            // A null argument returns false rather than throwing. This is an overload, not an
            // override of object.Equals, so calls made through an object-typed reference use
            // reference equality instead. That includes hash-based collections.
            if (obj != null)
            {
                // Each field is checked in two steps. If exactly one side is null, the objects are
                // unequal. If both are non-null, they are compared with string.Equals, which is
                // ordinal and case-sensitive, so "true" and "True" differ. Both null counts as a
                // match and falls through to the next field.
                if (((m_Installed == null) && (obj.Installed != null)) || ((m_Installed != null) && (obj.Installed == null)))
                {
                    return false;
                }
                // When both sides are null this test is skipped, so two fresh instances with every
                // field null compare equal.
                if ((m_Installed != null) && (obj.Installed != null) && (obj.Installed.Equals(m_Installed) == false))
                {
                    return false;
                }
                if (((m_Product == null) && (obj.Product != null)) || ((m_Product != null) && (obj.Product == null)))
                {
                    return false;
                }
                if ((m_Product != null) && (obj.Product != null) && (obj.Product.Equals(m_Product) == false))
                {
                    return false;
                }
                if (((m_Manufacturer == null) && (obj.Manufacturer != null)) || ((m_Manufacturer != null) && (obj.Manufacturer == null)))
                {
                    return false;
                }
                if ((m_Manufacturer != null) && (obj.Manufacturer != null) && (obj.Manufacturer.Equals(m_Manufacturer) == false))
                {
                    return false;
                }
                if (((m_SerialNum == null) && (obj.SerialNum != null)) || ((m_SerialNum != null) && (obj.SerialNum == null)))
                {
                    return false;
                }
                if ((m_SerialNum != null) && (obj.SerialNum != null) && (obj.SerialNum.Equals(m_SerialNum) == false))
                {
                    return false;
                }
                if (((m_FwVersion == null) && (obj.FwVersion != null)) || ((m_FwVersion != null) && (obj.FwVersion == null)))
                {
                    return false;
                }
                // This is the last field; reaching the return below means all five matched.
                if ((m_FwVersion != null) && (obj.FwVersion != null) && (obj.FwVersion.Equals(m_FwVersion) == false))
                {
                    return false;
                }
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///インストール済みかどうか
        ///</summary>
        public string Installed
        {
            // The setters store values unchecked, so null and the empty string stay distinct and
            // compare unequal in Equals.
            set {m_Installed = value;}
            get {return m_Installed;}
        }

        ///<summary>
        ///対応製品
        ///</summary>
        public string Product
        {
            set {m_Product = value;}
            get {return m_Product;}
        }

        ///<summary>
        ///製造者
        ///</summary>
        public string Manufacturer
        {
            set {m_Manufacturer = value;}
            get {return m_Manufacturer;}
        }

        ///<summary>
        ///シリアル番号
        ///</summary>
        public string SerialNum
        {
            set {m_SerialNum = value;}
            get {return m_SerialNum;}
        }

        ///<summary>
        ///ファームウェアバージョン
        ///</summary>
        public string FwVersion
        {
            set {m_FwVersion = value;}
            get {return m_FwVersion;}
        }
    }
}
