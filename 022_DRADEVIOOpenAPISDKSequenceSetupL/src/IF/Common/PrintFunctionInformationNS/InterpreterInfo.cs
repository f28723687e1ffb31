using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// InterpreterInfo: one interpreter of the printer (page description language), as
    /// GetDeviceInfoRequest fills it from the device description and reads it back: the language
    /// family (the number of the file format), level, version and description, all as text.
    /// </summary>
    public class InterpreterInfo
    {
        private string m_LangFamily;

        private string m_LangLevel;

        private string m_LangVersion;

        private string m_LangDescription;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public InterpreterInfo()
        {
        }

        /// <summary>
        /// クローンを作成します
        /// </summary>
        public InterpreterInfo Clone()
        {
            InterpreterInfo tmp = new InterpreterInfo();
            tmp.LangFamily = m_LangFamily;
            tmp.LangLevel = m_LangLevel;
            tmp.LangVersion = m_LangVersion;
            tmp.LangDescription = m_LangDescription;
            return tmp;
        }

        /// <summary>
        /// 値比較を行います (all four texts equal, null equal to null)
        /// </summary>
        public bool Equals(InterpreterInfo obj)
        {
            if (obj == null)
            {
                return false;
            }
            return string.Equals(m_LangFamily, obj.LangFamily)
                && string.Equals(m_LangLevel, obj.LangLevel)
                && string.Equals(m_LangVersion, obj.LangVersion)
                && string.Equals(m_LangDescription, obj.LangDescription);
        }

        /// <summary>
        /// 言語ファミリ
        /// </summary>
        public string LangFamily
        {
            get { return this.m_LangFamily; }
            set { this.m_LangFamily = value; }
        }

        /// <summary>
        /// 言語レベル
        /// </summary>
        public string LangLevel
        {
            get { return this.m_LangLevel; }
            set { this.m_LangLevel = value; }
        }

        /// <summary>
        /// 言語バージョン
        /// </summary>
        public string LangVersion
        {
            get { return this.m_LangVersion; }
            set { this.m_LangVersion = value; }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public string LangDescription
        {
            get { return this.m_LangDescription; }
            set { this.m_LangDescription = value; }
        }
    }
}
