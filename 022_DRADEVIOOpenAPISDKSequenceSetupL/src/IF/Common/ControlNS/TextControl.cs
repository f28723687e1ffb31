using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// <para>[A]TextControlクラス</para>
    /// <para>[B]機  能：テキスト入力欄属性情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class TextControl
    {
        #region メンバ
        /// <summary>
        /// 理由値
        /// </summary>
        private string m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]TextControlクラスのコンストラクタ</para>
        /// <para>[B]機  能：TextControl引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public TextControl()
        {
        }

        /// <summary>
        /// <para>[A]TextControlクラスのコンストラクタ</para>
        /// <para>[B]機  能：TextControl全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public TextControl(string textValue)
        {
            m_Value = textValue;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public TextControl Clone()
        {
            // Value is a string, so assigning the reference is enough for an independent copy.
            TextControl newTextControl = new TextControl();

            //セッティングとコピー
            newTextControl.Value = m_Value;

            return newTextControl;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(TextControl obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // Null equals only null; set values compare by exact, case-sensitive string match.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if ((this.m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
            }
            else return false;

            // True when both values are null or hold the same string.
            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 理由値_ノード
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
