/*
 * Holds a minimum scan size as X and Y strings. Clone copies both references, and a typed Equals
 * compares them ordinally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// 取込み最小サイズ
    /// </summary>
    public class Min
    {
        /// <summary>
        /// Width and height are plain strings; this class does no numeric parsing and no range
        /// check.
        /// </summary>
        private String m_X;
        private String m_Y;

        /// <summary>デフォルトコンストラクタ。</summary>
        public Min()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public Min Clone()
        {
            var _Min = new Min();
            _Min.X = this.m_X;
            _Min.Y = this.m_Y;
            return _Min;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(Min obj)
        {
            // A null argument gives false. X is checked before Y, and the first mismatch returns.
            // Two null values count as equal, and a null against a value does not.
            if (obj != null)
            {
				if (this.m_X == null && obj.X != null || this.m_X != null && obj.X == null)
				{
 					 return false;
				}
				if (this.m_X != null && obj.X != null && !obj.X.Equals(this.m_X))
				{
 					 return false;
				}
				if (this.m_Y == null && obj.Y != null || this.m_Y != null && obj.Y == null)
				{
 					 return false;
				}
				if (this.m_Y != null && obj.Y != null && !obj.Y.Equals(this.m_Y))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>横幅を取得、設定します。</summary>
        public String X
        {
            get
            {
                return m_X;
            }
            set
            {
                this.m_X = value;
            }
        }

        /// <summary>縦幅を取得、設定します。</summary>
        public String Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
