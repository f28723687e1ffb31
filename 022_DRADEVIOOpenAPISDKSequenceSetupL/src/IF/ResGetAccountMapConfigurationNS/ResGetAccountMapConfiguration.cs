/*
 * Holds six response values (a result, currency unit, unit size, document size list, scan account
 * form and account-map configuration) as public properties tagged with XmlElement names, and hands
 * XML conversion to DataModelsBase. Clone and Equals walk the six fields in the same order. Nested
 * objects go through their own Clone and Equals, while strings are shared on copy and compared by
 * value. Any field may be null: Clone carries a null through as null, and Equals treats null on
 * both sides as a match and null on one side only as a difference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS
{
    /// <summary>
    /// スキャン課金の障害環境設定取得応答情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    public class ResGetAccountMapConfiguration : DataModelsBase
    {
        /// <summary>
        /// May be null; Clone and Equals check for null in every field before touching a nested
        /// object.
        /// </summary>
        private Result m_Result;
        private string m_CurrencyUnit;
        private string m_UnitSize;
        private DocumentSizeList m_DocumentSizeList;
        /// <summary>
        /// No constructor parameter feeds this field, so it is filled only through its property or
        /// by Clone.
        /// </summary>
        private string m_ScanAccountForm;
        private AccountMapConfiguration m_Configuration;

        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public ResGetAccountMapConfiguration()
        {
            // Only the three object fields are reset here; the string fields already start as
            // null, so a new instance has all six fields null.
            m_Result = null;
            m_DocumentSizeList = null;
            m_Configuration = null;
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="result"></param>
        /// <param name="currencyUnit"></param>
        /// <param name="unitSize"></param>
        /// <param name="documentSizeList"></param>
        /// <param name="configuration"></param>
        public ResGetAccountMapConfiguration(
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result result,
        System.String currencyUnit, 
        System.String unitSize,
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSizeList documentSizeList,
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration configuration    
            )
        {
            // The given references are stored as they are, without cloning, so a change made to
            // documentSizeList or configuration through another reference shows here too;
            // ScanAccountForm has no parameter and stays null.
            m_Result = result;
            m_CurrencyUnit = currencyUnit;
            m_UnitSize = unitSize;
            m_DocumentSizeList = documentSizeList;
            m_Configuration = configuration;
        }


        /// <summary>
        /// シリアライズを行い、各プロパティの値をXMLに変換して返却するメソッドです。
        /// int?型の変数は、この方法が適用されていると変換に失敗します。
        /// 従来の型で宣言して下さい。
        /// </summary>
        public string XmlSerialize()
        {
            // Delegates wholly to DataModelsBase and returns its string unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズを行い、各プロパティにXMLの値を格納します。
        /// </summary>
        public ResGetAccountMapConfiguration XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes the cast and is returned as null.
            return (ResGetAccountMapConfiguration)base.XmlDeserialize(s); 
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public ResGetAccountMapConfiguration Clone()
        {
            // Starts from a blank instance, so any field left null in this object also stays null
            // in the copy.
            ResGetAccountMapConfiguration swap = new ResGetAccountMapConfiguration();
            if (this.m_Result != null)
            {
                // Nested objects are cloned, so the copy and the original can be changed apart
                // from each other, as far as each Clone goes deep.
                swap.Result = this.m_Result.Clone();
            }

            // Strings are immutable, so sharing the reference gives an independent value.
            swap.CurrencyUnit = this.m_CurrencyUnit;

            swap.UnitSize = this.m_UnitSize;

            if (this.m_DocumentSizeList != null) 
            {
                swap.DocumentSizeList = this.m_DocumentSizeList.Clone();
            }

            swap.ScanAccountForm = this.m_ScanAccountForm;

            if (this.m_Configuration != null) 
            {
                swap.Configuration = this.m_Configuration.Clone();
            }

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(ResGetAccountMapConfiguration obj)
        {
            // Overloads Equals for this type rather than overriding Equals(object), so code that
            // compares through object does not reach it. A null argument returns false; otherwise
            // the fields are checked in declaration order, and the first difference ends the
            // check.
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_Result == null && obj.Result != null)
                    || (this.m_Result != null && obj.Result == null)))
                {
                    return false;
                }

                // Reached only when both sides are null or both are non-null; both null counts as
                // equal, so two blank instances compare equal.
                if (this.m_Result != null && obj.Result != null
                    && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }


                // String fields use string.Equals, which is ordinal and case sensitive: "A" and
                // "a" differ.
                if (((this.m_CurrencyUnit == null && obj.CurrencyUnit != null)
                    || (this.m_CurrencyUnit != null && obj.CurrencyUnit == null)))
                {
                    return false;
                }

                if (this.m_CurrencyUnit != null && obj.CurrencyUnit != null
                    && !obj.CurrencyUnit.Equals(this.m_CurrencyUnit))
                {
                    return false;
                }

                if (((this.m_UnitSize == null && obj.UnitSize != null)
                    || (this.m_UnitSize != null && obj.UnitSize == null)))
                {
                    return false;
                }

                if (this.m_UnitSize != null && obj.UnitSize != null
                    && !obj.UnitSize.Equals(this.m_UnitSize))
                {
                    return false;
                }

                if (((this.m_DocumentSizeList == null && obj.DocumentSizeList != null)
                    || (this.m_DocumentSizeList != null && obj.DocumentSizeList == null)))
                {
                    return false;
                }

                if (this.m_DocumentSizeList != null && obj.DocumentSizeList != null
                    && !obj.DocumentSizeList.Equals(this.m_DocumentSizeList))
                {
                    return false;
                }

                if (((this.m_ScanAccountForm == null && obj.ScanAccountForm != null)
                    || (this.m_ScanAccountForm != null && obj.ScanAccountForm == null)))
                {
                    return false;
                }

                if (this.m_ScanAccountForm != null && obj.ScanAccountForm != null
                    && !obj.ScanAccountForm.Equals(this.m_ScanAccountForm))
                {
                    return false;
                }


                if (((this.m_Configuration == null && obj.Configuration != null)
                    || (this.m_Configuration != null && obj.Configuration == null)))
                {
                    return false;
                }

                if (this.m_Configuration != null && obj.Configuration != null
                    && !obj.Configuration.Equals(this.m_Configuration))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // All six fields matched, including pairs that were both null.
            return true;
        }

        #region 削除しないで下さいXMLシリアライズ用プロパティ

        /// <summary>
        /// 処理結果情報 の配列を登録、または返却して下さい。
        /// </summary>
        [XmlElement("Result")]
        public Result Result
        {
            // The getter returns the stored Result itself, not a copy, so changes made through it
            // alter this instance; the setters here accept null and check nothing.
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        [XmlElement("CurrencyUnit")]
        public string CurrencyUnit
        {
            get { return this.m_CurrencyUnit; }
            set { this.m_CurrencyUnit = value; }
        }

        [XmlElement("UnitSize")]
        public string UnitSize
        {
            get { return this.m_UnitSize; }
            set { this.m_UnitSize = value; }
        }

        [XmlElement("DocumentSizeList")]
        public DocumentSizeList DocumentSizeList
        {
            get { return this.m_DocumentSizeList; }
            set { this.m_DocumentSizeList = value; }
        }

        [XmlElement("ScanAccountForm")]
        public string ScanAccountForm
        {
            get { return this.m_ScanAccountForm; }
            set { this.m_ScanAccountForm = value; }
        }

        [XmlElement("Configuration")]
        public AccountMapConfiguration Configuration
        {
            get { return this.m_Configuration; }
            set { this.m_Configuration = value; }
        }

        #endregion
    }
}
