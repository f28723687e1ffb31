/*
 * Wraps one string for an application button's shortcut icon. Clone copies the reference, and a
 * typed Equals compares the two values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// アプリケーションボタンアイコン
    /// </summary>
    public class AppButtonIcon
    {
        /// <summary>
        /// Whatever string is assigned is kept as it is; this class imposes no format.
        /// </summary>
        private string m_ShortCutIcon;

        /// <summary>デフォルトコンストラクタ。</summary>
        public AppButtonIcon()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public AppButtonIcon Clone()
        {
            var _AppButtonIcon = new AppButtonIcon();
            _AppButtonIcon.ShortCutIcon = this.m_ShortCutIcon;
            return _AppButtonIcon;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(AppButtonIcon obj)
        {
            // A null argument gives false, and two null icons count as equal. Otherwise the
            // comparison is ordinal, so a single differing character makes the records unequal.
            if (obj != null)
            {
				if (this.m_ShortCutIcon == null && obj.ShortCutIcon != null || this.m_ShortCutIcon != null && obj.ShortCutIcon == null)
				{
 					 return false;
				}
				if (this.m_ShortCutIcon != null && obj.ShortCutIcon != null && !obj.ShortCutIcon.Equals(this.m_ShortCutIcon))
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

        /// <summary>アプリケーションボタンのアイコンを取得、設定します。</summary>
        public string ShortCutIcon
        {
            get
            {
                return m_ShortCutIcon;
            }
            set
            {
                this.m_ShortCutIcon = value;
            }
        }
    }
}
