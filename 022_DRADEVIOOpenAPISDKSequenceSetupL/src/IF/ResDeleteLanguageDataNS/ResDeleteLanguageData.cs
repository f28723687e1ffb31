/*
 * A response model that holds one Result and inherits XML conversion from DataModelsBase, adding
 * its own copy and comparison. XmlSerialize and XmlDeserialize pass straight through to the base
 * class. Clone copies the Result through its Clone, and Equals compares it through its Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteLanguageDataNS
{
    /// <summary>
    /// <para>言語データ削除レスポンス情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class ResDeleteLanguageData : DataModelsBase
    {
        /// <summary>
        /// Null until something sets it. A missing Result stays missing in Clone and matches only
        /// another missing Result in Equals.
        /// </summary>
        private Result m_Result;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public ResDeleteLanguageData()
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
            // Passes straight through to the DataModelsBase implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>指定されたXMLから、インスタンスデータをXmlデシリアライズし、返却する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "s">X</param>
        /// <returns>X</returns>
        public ResDeleteLanguageData XmlDeserialize(String s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and lets null through unchanged.
            return (ResDeleteLanguageData)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public ResDeleteLanguageData Clone()
        {
            ResDeleteLanguageData ret = new ResDeleteLanguageData();

            // A null Result stays null in the copy instead of having Clone called on it.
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
        public bool Equals(ResDeleteLanguageData obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A Result on only one side makes the two responses unequal.
                if (this.m_Result == null  &&  obj.Result !=  null  ||
                    this.m_Result !=  null  &&  obj.Result ==  null)
                {
                    return false;
                }
                
                if (this.m_Result !=  null  &&  obj.Result !=  null)
                {
                    // Result's Equals, called on the argument's object, decides the outcome.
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
