/*
 * Wraps an optional BrowserInputDeviceInformation and supports a deep copy and a value comparison
 * of it. Clone attaches a clone of the wrapped object when there is one. Equals requires both
 * sides to hold it or both to lack it, and otherwise passes the comparison to the wrapped type's
 * Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// <para>[A]InputDeviceInformationクラス</para>
    /// <para>[B]機  能：入力端末情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class InputDeviceInformation
    {
        #region メンバ
        /// <summary>
        /// Browser情報
        /// </summary>
        private BrowserInputDeviceInformation m_BrowserInputDeviceInformation;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]InputDeviceInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：InputDeviceInformation引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public InputDeviceInformation()
        {
        }

        /// <summary>
        /// <para>[A]InputDeviceInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：InputDeviceInformation全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public InputDeviceInformation(BrowserInputDeviceInformation browserInputDeviceInformation)
        {
            // The given reference is stored as is, so changes made through the caller's object are
            // seen here.
            m_BrowserInputDeviceInformation = browserInputDeviceInformation;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public InputDeviceInformation Clone()
        {
            // The copy starts without browser information, and a clone is attached below only when
            // the source has one. The copy therefore never holds the source's own instance.
            InputDeviceInformation newInputDeviceInformation = new InputDeviceInformation();

            //セッティングとコピー
            if (m_BrowserInputDeviceInformation != null) newInputDeviceInformation.BrowserInputDeviceInformation = m_BrowserInputDeviceInformation.Clone();

            return newInputDeviceInformation;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(InputDeviceInformation obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // Presence must agree: one side null and the other set returns false, while both
                // null is equal.
                if (((this.m_BrowserInputDeviceInformation == null) &&
                    (obj.BrowserInputDeviceInformation != null)) ||
                    ((this.m_BrowserInputDeviceInformation != null) &&
                    (obj.BrowserInputDeviceInformation == null)))
                {
                    return false;
                }
                if ((this.m_BrowserInputDeviceInformation != null) && (obj.BrowserInputDeviceInformation != null))
                {
                    // The comparison is handed to BrowserInputDeviceInformation's Equals, with
                    // obj's instance as receiver.
                    if (!obj.BrowserInputDeviceInformation.Equals(this.m_BrowserInputDeviceInformation))
                        return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Browser情報ノード
        /// </summary>
        public BrowserInputDeviceInformation BrowserInputDeviceInformation
        {
            get { return m_BrowserInputDeviceInformation; }
            // The setter stores the reference as given; null is allowed and is handled by Clone
            // and Equals.
            set { m_BrowserInputDeviceInformation = value; }
        }
        #endregion
    }
}
