using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS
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
            // Both per-paper-type detail settings start null, so a new instance carries only the
            // flat string settings until details are assigned.
            m_ColorPrintDetail = null;
            m_ColorSendDetail = null;
        }

        // メソッド

        //プロパティ
        ///<summary>
        ///カラー印刷
        ///</summary>
        public string ColorPrint
        {
            set {m_ColorPrint = value;}
            get {return m_ColorPrint;}
        }

        ///<summary>
        ///用紙種類毎のカラー印刷設定
        ///</summary>
        public ColorPrintDetail ColorPrintDetail
        {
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
