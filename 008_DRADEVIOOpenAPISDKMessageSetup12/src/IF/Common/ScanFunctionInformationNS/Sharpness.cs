/*
 * Wraps a single sharpness setting as a raw string in Value, with no parsing or range check. It
 * stays null until assigned, and ScanFunctionInformation holds it as Sharpness.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ScanFunctionInformationのSharpness情報を格納する。
    /// </summary>
    public class Sharpness
    {
        #region define private member
        private string m_Value;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sharpness()
        {
        }

        /// <summary>
        /// Valueプロパティ
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
