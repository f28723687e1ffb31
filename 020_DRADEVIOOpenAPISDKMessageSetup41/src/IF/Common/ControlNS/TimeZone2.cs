/*
 * Holds an hour and a minute as text, with a copy method and a field-by-field equality check that
 * treats null and empty as different values.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
{
    public class TimeZone2
    {
        /// <summary>
        /// Both fields start null because the constructor sets nothing; values are kept as given,
        /// with no parsing or range check.
        /// </summary>
        private string m_Hour;
        /// <summary>時
        /// <para>時</para>
        /// </summary>
        private string m_Minute;
        /// <summary>分
        /// <para>分</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public TimeZone2()
        {
        }

        /// <summary>
        /// TimeZone2型の内容を複製したインスタンスを返す
        /// </summary>
        public TimeZone2 Clone()
        {
            TimeZone2 o = new TimeZone2();
            // Strings are immutable, so sharing the references gives the copy independent values.
            o.Hour = m_Hour;
            o.Minute = m_Minute;

            return o;
        }

        /// <summary>
        /// 指定したTimeZone2型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の TimeZone2 を指定</param>
        /// <returns>指定した TimeZone2 と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(TimeZone2 obj)
        {
            // A null argument gives false. Hour is compared before Minute, and each must be null
            // on both sides or equal as text.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_Hour && null != obj.Hour) ||
                    (null != m_Hour && null == obj.Hour))
                {
                    return false;
                }
                //値の比較
                if (null != m_Hour && null != obj.Hour)
                {
                    // string.Equals is ordinal here, so "9" and "09" are different hours, and ""
                    // differs from null because the null check above fails first.
                    if (false == obj.Hour.Equals(m_Hour))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Minute && null != obj.Minute) ||
                    (null != m_Minute && null == obj.Minute))
                {
                    return false;
                }
                //値の比較
                if (null != m_Minute && null != obj.Minute)
                {
                    if (false == obj.Minute.Equals(m_Minute))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>時
        /// <para>時</para>
        /// <para>ブランク可</para>
        /// </summary>
        public string Hour
        {
            set { m_Hour = value; }
            get { return m_Hour; }
        }
        /// <summary>分
        /// <para>分</para>
        /// <para>ブランク可</para>
        /// </summary>
        public string Minute
        {
            set { m_Minute = value; }
            get { return m_Minute; }
        }
        #endregion
    }
}
