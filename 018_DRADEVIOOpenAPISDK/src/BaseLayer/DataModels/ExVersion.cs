/*
 * Extends Version with an optional ImplementVersion reference. Major and Minor come from another
 * Version, from two shorts, or default to 0. ToString renders all three parts as bracketed text
 * and leaves out the implement part when it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// 拡張バージョンクラス
    /// </summary>
    public class ExVersion : Version
    {
        //----------------------------- << インスタンス変数 ------------------------------
        /// <summary>
        /// ImplementVersion情報
        /// </summary>
        private ImplementVersion m_ImplementVersion;


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExVersion()
        {
            // The parameterless form yields version 0.0 with no implement part, so ToString prints
            // only Major and Minor.
            this.Major = 0;
            this.Minor = 0;
            this.m_ImplementVersion = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="version">Version情報</param>
        /// <param name="implementVersion">オープンAPI実装バージョン</param>
        public ExVersion(Version version, ImplementVersion implementVersion)
        {
            // A null version leaves Major and Minor at whatever the base constructor set, and the
            // object is still built.
            if (null != version)
            {
                this.Major = version.Major;
                this.Minor = version.Minor;
            }
            // A null implementVersion leaves the field at its default null, so ToString skips that
            // part.
            if (null != implementVersion)
            {
                this.m_ImplementVersion = implementVersion;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="major">Version情報のmajor部</param>
        /// <param name="minor">Version情報のminor部</param>
        /// <param name="implementVersion">ImplementVersion情報</param>
        public ExVersion(short major, short minor, ImplementVersion implementVersion)
        {
            this.Major = major;
            this.Minor = minor;
            if (null != implementVersion)
            {
                this.m_ImplementVersion = implementVersion;
            }
        }

        #endregion
        //-------------------------------------------------------------------------------


        #region プロパティ

        /// <summary>
        /// ImplementVersion情報プロパティ
        /// </summary>
        public ImplementVersion ImplementVersion
        {
            get { return this.m_ImplementVersion; }
            // The setter accepts null, which drops the ImplementVersion part from ToString output.
            set { this.m_ImplementVersion = value; }
        }

        #endregion
        //-------------------------------------------------------------------------------

        #region Method

        /// <summary>
        /// 文字列表現を返します。
        /// </summary>
        public new string ToString()
        {
            // Because this is declared with new rather than override, it runs only when called
            // through an ExVersion reference; a call through Version or object reaches the base
            // ToString instead.
            string strbuf;
            // Example: Major 1, Minor 2 and no implement part give "Major=[1], Minor=[2]".
            strbuf = "Major=[" + this.Major.ToString() + "]";
            strbuf = strbuf + ", Minor=[" + this.Minor.ToString() + "]";
            if (null != this.m_ImplementVersion)
            {
                strbuf = strbuf + ", ImplementVersion=[" + this.m_ImplementVersion.ToString() + "]";
            }
            return strbuf;
        }

        #endregion
        //-------------------------------------------------------------------------------
    }
}
