/*
 * Wraps a single string for the full-setting status. Clone copies the string reference, and a
 * typed Equals compares the two values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FullSettingNS
{
    /// <summary>
    /// フル設定ステータス
    /// </summary>
    public class FullSetting
    {
        private String m_Operation;

        /// <summary>デフォルトコンストラクタ。</summary>
        public FullSetting()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public FullSetting Clone()
        {
            // There is one string member, so the new object is independent as soon as it is
            // created.
            var _FullSetting = new FullSetting();
            _FullSetting.Operation = this.m_Operation;
            return _FullSetting;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(FullSetting obj)
        {
            // A null argument gives false. Two null Operation values count as equal; otherwise the
            // comparison is ordinal and case-sensitive.
            if (obj != null)
            {
				if (this.m_Operation == null && obj.Operation != null || this.m_Operation != null && obj.Operation == null)
				{
 					 return false;
				}
				if (this.m_Operation != null && obj.Operation != null && !obj.Operation.Equals(this.m_Operation))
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

        /// <summary>フル設定の状態を取得、設定します。</summary>
        public String Operation
        {
            get
            {
                return m_Operation;
            }
            set
            {
                this.m_Operation = value;
            }
        }
    }
}
