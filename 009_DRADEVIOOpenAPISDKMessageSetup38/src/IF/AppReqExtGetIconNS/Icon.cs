/*
 * Holds a single No string for an icon. The value is stored and returned unchanged, with no format
 * or range check, and stays null until assigned.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// アイコン
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// アイコンNo
        /// </summary>
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// アイコンNoプロパティ
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
    }
}
