/*
 * Holds an hour and a minute as strings, both of which may be blank. Clone lets Value.Clone copy
 * its time zone instead of sharing it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
    public class TimeZone2
    {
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
            // Both fields are strings, so assigning them is enough to make the copy independent.
            // Nothing is parsed, so an hour such as "25" is copied as it is.
            TimeZone2 o = new TimeZone2();
            o.Hour = m_Hour;
            o.Minute = m_Minute;

            return o;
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
