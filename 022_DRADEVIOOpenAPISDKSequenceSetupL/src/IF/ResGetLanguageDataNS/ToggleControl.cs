/*
 * Holds the text keys shown for a toggle in its ON and OFF states and provides Clone and Equals
 * over that pair. The default constructor leaves both keys null, and Equals treats null as a
 * distinct value, so a null key matches only a null key.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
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
            // Either key may be null; both are kept as passed.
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
            // Copying the string references is enough, since strings cannot be changed in place.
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
            // Returns false for a null argument; otherwise the ON key is compared before the OFF
            // key and the first mismatch ends the method.
            if (obj != null)
            {
                // The else branch runs when this key is set but the argument's key is null.
                if (m_TrueButtonName == null || obj.TrueButtonName != null)
                {
                    // The else branch runs when this key is null but the argument's key is set;
                    // both null passes on.
                    if (m_TrueButtonName != null || obj.TrueButtonName == null)
                    {

                        if (m_TrueButtonName != null)
                        {
                            // The comparison is ordinal, so for example "On" and "ON" do not
                            // match.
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
                // The same three cases as above, applied to the OFF key.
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
                // Both keys matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region プロパティ
        /// <summary>
        /// プロパティ定義
        /// </summary>
        public string TrueButtonName
        {
            // Setters store the value directly with no checks.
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
