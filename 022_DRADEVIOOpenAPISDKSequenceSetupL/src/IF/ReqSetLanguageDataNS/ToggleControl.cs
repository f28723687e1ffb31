/*
 * Holds the two text keys for a toggle's ON and OFF labels, with a Clone that copies both and an
 * Equals that compares them one after the other. Both fields start null under the default
 * constructor, and null is treated as a value of its own in comparisons.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ToggleControl
    {
        /// <summary>
        /// このトグルボタンがONの時に表示される文言のキー
        /// </summary>
        private string m_TrueButtonName;

        /// <summary>
        /// このトグルボタンがOFFの時に表示される文言のキー
        /// </summary>
        private string m_FalseButtonName;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToggleControl()
        {
        }

        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        /// <param name="trueButtonName">このトグルボタンがONの時に表示される文言のキー</param>
        /// <param name="falseButtonName">このトグルボタンがOFFの時に表示される文言のキー</param>
        public ToggleControl(string trueButtonName, string falseButtonName)
        {
            // The keys are stored as given; null is accepted for either.
            m_TrueButtonName = trueButtonName;
            m_FalseButtonName = falseButtonName;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>クローンされたToggleControlが返されます。</returns>
        public ToggleControl Clone()
        {
            ToggleControl clonedObj = new ToggleControl();
            // Strings are immutable, so sharing the same references between original and copy is
            // enough to keep them independent.
            clonedObj.TrueButtonName = this.m_TrueButtonName;
            clonedObj.FalseButtonName = this.m_FalseButtonName;
            return clonedObj;
        }

        /// <summary>
        /// 値の比較行います。(型も判別されます)
        /// </summary>
        /// <param name="obj">比較したいToggleControl</param>
        /// <returns>等しい場合:true、等しくない場合:false</returns>
        public bool Equals(ToggleControl obj)
        {
            // A null argument returns false; otherwise TrueButtonName is checked first, then
            // FalseButtonName, and the first mismatch returns false.
            if (obj != null)
            {
                // The else branch is reached only when this key is set and the argument's key is
                // null.
                if (m_TrueButtonName == null || obj.TrueButtonName != null)
                {
                    // The else branch is reached only when this key is null and the argument's key
                    // is set; two nulls pass as a match.
                    if (m_TrueButtonName != null || obj.TrueButtonName == null)
                    {

                        if (m_TrueButtonName != null)
                        {
                            // String.Equals(string) compares ordinally, so keys that differ only
                            // in letter case are unequal.
                            if (!obj.TrueButtonName.Equals(this.m_TrueButtonName))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                // The OFF key follows the same three cases as the ON key.
                if (m_FalseButtonName == null || obj.FalseButtonName != null)
                {
                    if (m_FalseButtonName != null || obj.FalseButtonName == null)
                    {

                        if (m_FalseButtonName != null)
                        {
                            if (!obj.FalseButtonName.Equals(this.m_FalseButtonName))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                // Reached only when both keys matched.
                return true;
            }
            else
            {
                // A null argument is never equal to an instance.
                return false;
            }
        }

        #region プロパティ
        /// <summary>
        /// プロパティ定義
        /// </summary>
        public string TrueButtonName
        {
            set { m_TrueButtonName = value; }
            get { return m_TrueButtonName; }
        }
        public string FalseButtonName
        {
            set { m_FalseButtonName = value; }
            get { return m_FalseButtonName; }
        }
        #endregion
    }
}
