/*
 * A response model that holds one Result and inherits XML conversion from DataModelsBase, with its
 * own copy and comparison of that Result. The XML methods pass straight through to the base class.
 * Clone and Equals deal with a missing Result themselves and otherwise use Result's Clone and
 * Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetLanguageDataNS
{
    /// <summary>
    /// <para>言語データ設定レスポンス情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class ResSetLanguageData : DataModelsBase
    {
        /// <summary>
        /// Null until something assigns it. No constructor takes a Result, so within this class it
        /// is set only through the property.
        /// </summary>
        private Result m_Result;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public ResSetLanguageData()
        {
            this.m_Result = null;
        }
        
        /// <summary>
        /// <para>インスタンスをXMLシリアライズし、文字列で返却する。</para>
        /// <para></para>
        /// </summary>
        /// <returns>X</returns>
        public String XmlSerialize()
        {
            // Passes straight through to DataModelsBase without changes.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>指定されたXMLから、インスタンスデータをXmlデシリアライズし、返却する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "s">X</param>
        /// <returns>インスタンス</returns>
        public ResSetLanguageData XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns another type. Null comes
            // through unchanged.
            return (ResSetLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public ResSetLanguageData Clone()
        {
            ResSetLanguageData ret = new ResSetLanguageData();

            // A null Result stays null in the copy rather than being cloned.
            if (this.m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較するインスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(ResSetLanguageData obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // A Result on only one side makes the responses unequal. Two null Results match.
                if (this.m_Result == null  &&  obj.Result !=  null  ||
                    this.m_Result !=  null  &&  obj.Result ==  null)
                {
                    return false;
                }
                
                if (this.m_Result !=  null  &&  obj.Result !=  null)
                {
                    // The argument's Result is the receiver, so Result's Equals decides.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }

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
    }
}
