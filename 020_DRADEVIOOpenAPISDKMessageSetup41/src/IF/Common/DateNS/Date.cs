/*
 * Holds a date and time as six separate strings, from year to second, and supports copying and
 * comparing them field by field. Clone builds a new instance and assigns each string, so the copy
 * shares no changeable state with the original. Equals walks the fields from year to second and
 * stops at the first one-sided null or differing text. The values are compared exactly as written,
 * not as points in time, and nothing here parses or validates them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS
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
            // The new instance has all six fields null, since the constructor sets nothing.
            Date c = new Date();
            // Strings are assigned by reference. They are immutable, so the clone cannot be
            // changed through the original.
            c.Year = m_Year;
            c.Month = m_Month;
            c.Day = m_Day;
            c.Hour = m_Hour;
            c.Minute = m_Minute;
            c.Second = m_Second;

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
        public bool Equals(Date obj)
        {
            // This is an overload taking Date, not an override of object.Equals. A null argument
            // returns false.
            if (obj != null)
            {
                // A one-sided null means unequal, and an empty string is not null. For example,
                // Year "" against Year null returns false here.
                if (((m_Year == null) && (obj.Year != null)) || ((m_Year != null) && (obj.Year == null)))
                {
                    return false;
                }
                // The comparison is ordinal text, so different spellings of the same number are
                // unequal. For example, Year "7" and Year "07" differ.
                if ((m_Year != null) && (obj.Year != null) && (obj.Year.Equals(m_Year) == false))
                {
                    return false;
                }
                if (((m_Month == null) && (obj.Month != null)) || ((m_Month != null) && (obj.Month == null)))
                {
                    return false;
                }
                if ((m_Month != null) && (obj.Month != null) && (obj.Month.Equals(m_Month) == false))
                {
                    return false;
                }
                if (((m_Day == null) && (obj.Day != null)) || ((m_Day != null) && (obj.Day == null)))
                {
                    return false;
                }
                if ((m_Day != null) && (obj.Day != null) && (obj.Day.Equals(m_Day) == false))
                {
                    return false;
                }
                if (((m_Hour == null) && (obj.Hour != null)) || ((m_Hour != null) && (obj.Hour == null)))
                {
                    return false;
                }
                // Hour is also compared as text. "9" against "09" returns false, even though both
                // name the same hour.
                if ((m_Hour != null) && (obj.Hour != null) && (obj.Hour.Equals(m_Hour) == false))
                {
                    return false;
                }
                if (((m_Minute == null) && (obj.Minute != null)) || ((m_Minute != null) && (obj.Minute == null)))
                {
                    return false;
                }
                if ((m_Minute != null) && (obj.Minute != null) && (obj.Minute.Equals(m_Minute) == false))
                {
                    return false;
                }
                if (((m_Second == null) && (obj.Second != null)) || ((m_Second != null) && (obj.Second == null)))
                {
                    return false;
                }
                if ((m_Second != null) && (obj.Second != null) && (obj.Second.Equals(m_Second) == false))
                {
                    return false;
                }
                // All six parts are identical strings or null on both sides.
                return true;
            }
            // A null argument is never equal, even when every field of this instance is null.
            return false;

        }

        //プロパティ
        ///<summary>
        ///年
        ///</summary>
        public string Year
        {
            // Any string is stored as given. Nothing here parses it or checks its range, so values
            // such as a month of "13" are accepted.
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
