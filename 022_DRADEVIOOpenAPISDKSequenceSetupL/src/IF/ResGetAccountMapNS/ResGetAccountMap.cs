/*
 * A response model for an account-map query. It holds a Result, a special user type string and an
 * AccountMap, and inherits XML conversion from DataModelsBase. XmlSerialize and XmlDeserialize
 * pass straight through to the base. Clone shares the string reference and calls Clone on the two
 * object fields. Equals checks Result, then SpecialUserType, then AccountMap, and returns false at
 * the first field that differs; a field that is null on both sides counts as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS
{
    /// <summary>
    /// <para>認証ユーザ展開先情報取得レスポンス情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class ResGetAccountMap : DataModelsBase
    {
        /// <summary>
        /// All three start null. The parameterless constructor sets Result and AccountMap to null,
        /// and SpecialUserType has no initializer.
        /// </summary>
        private Result m_Result;
        private String m_SpecialUserType;
        private AccountMap m_AccountMap;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public ResGetAccountMap()
        {
            this.m_Result = null;
            this.m_AccountMap = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "result">ファンクション処理結果情報</param>
        /// <param name= "specialUserType">スペシャルユーザ種別</param>
        /// <param name= "accountMap">認証ユーザ展開先情報</param>
        public ResGetAccountMap(Result result , String specialUserType , AccountMap accountMap)
        {
            // The objects are stored by reference, so the caller's Result and AccountMap stay
            // shared with this response until they are replaced.
            this.m_Result = result;
            this.m_SpecialUserType = specialUserType;
            this.m_AccountMap = accountMap;
        }
        
        /// <summary>
        /// <para>インスタンスをXMLシリアライズし、文字列で返却する。</para>
        /// <para></para>
        /// </summary>
        /// <returns>XMLシリアライズした文字列</returns>
        public String XmlSerialize()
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
        public ResGetAccountMap XmlDeserialize(String s)
        {
            // The explicit cast throws InvalidCastException when the base returns another type. A
            // null result comes through as null.
            return (ResGetAccountMap)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public ResGetAccountMap Clone()
        {
            ResGetAccountMap ret = new ResGetAccountMap();

            // Each object field is cloned only when present, so null fields stay null in the copy.
            if (this.m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            // The string reference is shared, which is enough because strings are immutable.
            ret.SpecialUserType = this.m_SpecialUserType;

            if (this.m_AccountMap != null)
            {
                ret.AccountMap = this.m_AccountMap.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(ResGetAccountMap obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A Result on one side only makes the responses unequal.
                if (this.m_Result == null  &&  obj.Result !=  null  ||
                    this.m_Result !=  null  &&  obj.Result ==  null)
                {
                    return false;
                }
                
                if (this.m_Result !=  null  &&  obj.Result !=  null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }

                // Reached only when the Results matched or were both null.
                if (this.m_SpecialUserType == null  &&  obj.SpecialUserType !=  null  ||
                    this.m_SpecialUserType !=  null  &&  obj.SpecialUserType ==  null)
                {
                    return false;
                }
                
                if (this.m_SpecialUserType !=  null  &&  obj.SpecialUserType !=  null)
                {
                    // The special user type is compared ordinally and case-sensitively.
                    if (!obj.SpecialUserType.Equals(this.m_SpecialUserType))
                    {
                        return false;
                    }
                }

                // Checked last, after Result and SpecialUserType have both matched.
                if (this.m_AccountMap == null  &&  obj.AccountMap !=  null  ||
                    this.m_AccountMap !=  null  &&  obj.AccountMap ==  null)
                {
                    return false;
                }

                if (this.m_AccountMap !=  null  &&  obj.AccountMap !=  null)
                {
                    // AccountMap's Equals, called on the argument's map, decides the last field.
                    if (!obj.AccountMap.Equals(this.m_AccountMap))
                    {
                        return false;
                    }
                }

                // Example: two responses with equal Results, both SpecialUserType values null and
                // both AccountMap values null return true here.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>ファンクション処理終了状態</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public Result Result
        {
            get
            {
                return this.m_Result;
            }

            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// <para>スペシャルユーザ種別</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String SpecialUserType
        {
            get
            {
                return this.m_SpecialUserType;
            }

            set
            {
                this.m_SpecialUserType = value;
            }
        }

        /// <summary>
        /// <para>認証ユーザ展開先</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public AccountMap AccountMap
        {
            get
            {
                return this.m_AccountMap;
            }

            set
            {
                this.m_AccountMap = value;
            }
        }
    }
}
