using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DateNS
{
   ///<summary>
    ///日付を示すクラス
    ///</summary>
    public class Date
    {

        // メンバ変数
        ///<summary>
        ///年
        ///</summary>
        private string m_Year;

        ///<summary>
        ///月
        ///</summary>
        private string m_Month;

        ///<summary>
        ///日
        ///</summary>
        private string m_Day;

        ///<summary>
        ///時
        ///</summary>
        private string m_Hour;

        ///<summary>
        ///分
        ///</summary>
        private string m_Minute;

        ///<summary>
        ///秒
        ///</summary>
        private string m_Second;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public Date()
        {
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
        public Date Clone()
        {
            // All six parts are immutable strings, so copying the references yields an independent
            // copy.
            Date c = new Date();
            c.Year = m_Year;
            c.Month = m_Month;
            c.Day = m_Day;
            c.Hour = m_Hour;
            c.Minute = m_Minute;
            c.Second = m_Second;

            return c;
        }

        //プロパティ
        ///<summary>
        ///年
        ///</summary>
        public string Year
        {
            set {m_Year = value;}
            get {return m_Year;}
        }

        ///<summary>
        ///月
        ///</summary>
        public string Month
        {
            set {m_Month = value;}
            get {return m_Month;}
        }

        ///<summary>
        ///日
        ///</summary>
        public string Day
        {
            set {m_Day = value;}
            get {return m_Day;}
        }

        ///<summary>
        ///時
        ///</summary>
        public string Hour
        {
            set {m_Hour = value;}
            get {return m_Hour;}
        }

        ///<summary>
        ///分
        ///</summary>
        public string Minute
        {
            set {m_Minute = value;}
            get {return m_Minute;}
        }

        ///<summary>
        ///秒
        ///</summary>
        public string Second
        {
            set {m_Second = value;}
            get {return m_Second;}
        }
    }
}
