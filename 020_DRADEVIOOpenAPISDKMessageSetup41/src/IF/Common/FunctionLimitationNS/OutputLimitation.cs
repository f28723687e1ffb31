// PRQA S 1050 EOF
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS
{
   ///<summary>
    ///出力制限
    ///</summary>
    public class OutputLimitation
    {

        // メンバ変数
        ///<summary>
        ///カラー印刷
        ///</summary>
        private string m_ColorPrint;

        ///<summary>
        ///用紙種類毎のカラー印刷設定
        ///</summary>
        private ColorPrintDetail m_ColorPrintDetail;

        ///<summary>
        ///モノクロ印刷
        ///</summary>
        private string m_MonochromePrint;

        ///<summary>
        ///カラー送信
        ///</summary>
        private string m_ColorSend;

        ///<summary>
        ///用紙種類毎のカラー送信設定
        ///</summary>
        private ColorSendDetail m_ColorSendDetail;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public OutputLimitation()
        {
            // Only the two detail objects are reset. The three string flags also default to null,
            // so a new instance has every field null.
            m_ColorPrintDetail = null;
            m_ColorSendDetail = null;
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
        public OutputLimitation Clone()
        {
            // The copy starts empty and receives each field through its setter.
            OutputLimitation c = new OutputLimitation();
            // The flag strings are shared by reference. Because strings cannot change, the copy
            // stays independent.
            c.ColorPrint = m_ColorPrint;
            // ColorPrintDetail is cloned only when present. Nothing ties it to the ColorPrint
            // flag, so a copy may hold a detail even when the flag is null.
            if ( m_ColorPrintDetail != null)
            {
               	c.ColorPrintDetail = m_ColorPrintDetail.Clone();
            }
            // The monochrome and color send flags are plain strings, so they are assigned
            // directly.
            c.MonochromePrint = m_MonochromePrint;
            c.ColorSend = m_ColorSend;
            if ( m_ColorSendDetail != null)
            {
               	// The send detail is cloned by its own type's Clone, which decides how deep the
               	// copy goes.
               	c.ColorSendDetail = m_ColorSendDetail.Clone();
            }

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
        public bool Equals(OutputLimitation obj)
        {
            // This is an overload taking OutputLimitation, not an override of object.Equals. A
            // null argument returns false.
            if (obj != null)
            {
                // For each field, a one-sided null returns false. Two non-null strings are
                // compared ordinally and case-sensitively.
                if (((m_ColorPrint == null) && (obj.ColorPrint != null)) || ((m_ColorPrint != null) && (obj.ColorPrint == null)))
                {
                    return false;
                }
                if ((m_ColorPrint != null) && (obj.ColorPrint != null) && (obj.ColorPrint.Equals(m_ColorPrint) == false))
                {
                    return false;
                }
                // Detail objects are compared on their own, apart from their flags. Two instances
                // with the same ColorPrint, where only one has a ColorPrintDetail, are unequal.
                if (((m_ColorPrintDetail == null) && (obj.ColorPrintDetail != null)) || ((m_ColorPrintDetail != null) && (obj.ColorPrintDetail == null)))
                {
                    return false;
                }
                if ((m_ColorPrintDetail != null) && (obj.ColorPrintDetail != null) && (obj.ColorPrintDetail.Equals(m_ColorPrintDetail) == false))
                {
                    return false;
                }
                if (((m_MonochromePrint == null) && (obj.MonochromePrint != null)) || ((m_MonochromePrint != null) && (obj.MonochromePrint == null)))
                {
                    return false;
                }
                if ((m_MonochromePrint != null) && (obj.MonochromePrint != null) && (obj.MonochromePrint.Equals(m_MonochromePrint) == false))
                {
                    return false;
                }
                // ColorSend is compared as raw text, so differences in case make two limitations
                // unequal.
                if (((m_ColorSend == null) && (obj.ColorSend != null)) || ((m_ColorSend != null) && (obj.ColorSend == null)))
                {
                    return false;
                }
                if ((m_ColorSend != null) && (obj.ColorSend != null) && (obj.ColorSend.Equals(m_ColorSend) == false))
                {
                    return false;
                }
                if (((m_ColorSendDetail == null) && (obj.ColorSendDetail != null)) || ((m_ColorSendDetail != null) && (obj.ColorSendDetail == null)))
                {
                    return false;
                }
                if ((m_ColorSendDetail != null) && (obj.ColorSendDetail != null) && (obj.ColorSendDetail.Equals(m_ColorSendDetail) == false))
                {
                    return false;
                }
                // All five fields match or are null on both sides.
                return true;
            }
            // A null argument is never equal, even to an instance whose fields are all null.
            return false;

        }

        //プロパティ
        ///<summary>
        ///カラー印刷
        ///</summary>
        public string ColorPrint
        {
            // The flag is stored as given. Nothing here validates it or links it to
            // ColorPrintDetail.
            set {m_ColorPrint = value;}
            get {return m_ColorPrint;}
        }

        ///<summary>
        ///用紙種類毎のカラー印刷設定
        ///</summary>
        public ColorPrintDetail ColorPrintDetail
        {
            // The detail object is shared with the caller, not copied. Clone gives a separate
            // copy.
            set {m_ColorPrintDetail = value;}
            get {return m_ColorPrintDetail;}
        }

        ///<summary>
        ///モノクロ印刷
        ///</summary>
        public string MonochromePrint
        {
            set {m_MonochromePrint = value;}
            get {return m_MonochromePrint;}
        }

        ///<summary>
        ///カラー送信
        ///</summary>
        public string ColorSend
        {
            set {m_ColorSend = value;}
            get {return m_ColorSend;}
        }

        ///<summary>
        ///用紙種類毎のカラー送信設定
        ///</summary>
        public ColorSendDetail ColorSendDetail
        {
            set {m_ColorSendDetail = value;}
            get {return m_ColorSendDetail;}
        }
    }
}
