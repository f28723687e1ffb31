/*
 * Holds a minimum and a maximum for a horizontal start position as raw strings. Nothing here
 * parses, checks or orders them, so MIN may exceed MAX or either may be null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// X軸方向の書き出し位置に指定できる最小/最大値
    /// </summary>
    public class Left
    {
        /// <summary>
        /// 最小値
        /// </summary>
        private string m_MIN;
        /// <summary>
        /// 最大値
        /// </summary>
        private string m_MAX;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Left()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public Left Clone()
        {
            // Copies both string references into a new instance; strings cannot change, so the
            // copy is independent of this one.
            Left instance = new Left();
            instance.MIN = this.m_MIN;
            instance.MAX = this.m_MAX;
            return instance;
        }

        ///<summary>
        ///最小値
        ///</summary>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        ///<summary>
        ///最大値
        ///</summary>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }
}
