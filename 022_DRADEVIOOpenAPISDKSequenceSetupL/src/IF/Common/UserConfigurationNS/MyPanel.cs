/*
 * Represents the My Panel part of a user configuration as three strings: Enable, ChangeMyPanel and
 * EntryProgramMemoryShortCut. The parameterized constructor and the setters store the strings as
 * given. Clone copies all three into a fresh instance. Equals compares them in that order and
 * stops at the first difference, treating null as a value of its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS
{
    /// <summary>
    /// マイパネル
    /// </summary>
    public class MyPanel
    {
        #region プライベート変数
        /// <summary>
        /// Enable
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// マイパネル変更
        /// </summary>
        private string m_ChangeMyPanel;

        /// <summary>
        /// プログラムメモリショートカット登録
        /// </summary>
        private string m_EntryProgramMemoryShortCut;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MyPanel()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enable">enable</param>
        /// <param name="changeMyPanel">changeMyPanel</param>
        /// <param name="entryProgramMemoryShortCut">entryProgramMemoryShortCut</param> 
        public MyPanel(string enable, string changeMyPanel, string entryProgramMemoryShortCut)
        {
            // No value is checked or converted. Passing null for changeMyPanel, for example,
            // leaves that setting null, which Equals later tells apart from any string, the empty
            // one included.
            m_Enable = enable;
            m_ChangeMyPanel = changeMyPanel;
            m_EntryProgramMemoryShortCut = entryProgramMemoryShortCut;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public MyPanel Clone()
        {
            // The default constructor leaves every field null, and each one is then overwritten,
            // so the copy matches this instance exactly, null fields included.
            MyPanel target = new MyPanel();
            target.Enable = m_Enable;
            target.ChangeMyPanel = m_ChangeMyPanel;
            target.EntryProgramMemoryShortCut = m_EntryProgramMemoryShortCut;

            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(MyPanel obj)
        {
            // A null argument gives false. For each field, a null on one side only is a mismatch,
            // and two non-null strings must be equal under ordinal, case-sensitive comparison. For
            // example, Enable "1" against "1" passes, but "1" against "01" fails.
            if (obj != null)
            {
                if (((m_Enable == null) && (obj.Enable != null)) ||
                    ((m_Enable != null) && (obj.Enable == null)))
                {
                    return false;
                }
                if ((m_Enable != null) && (obj.Enable != null) && (!obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }

                if (((m_ChangeMyPanel == null) && (obj.ChangeMyPanel != null)) ||
                    ((m_ChangeMyPanel != null) && (obj.ChangeMyPanel == null)))
                {
                    return false;
                }
                if ((m_ChangeMyPanel != null) && (obj.ChangeMyPanel != null) && (!obj.ChangeMyPanel.Equals(m_ChangeMyPanel)))
                {
                    return false;
                }

                if (((m_EntryProgramMemoryShortCut == null) && (obj.EntryProgramMemoryShortCut != null)) ||
                    ((m_EntryProgramMemoryShortCut != null) && (obj.EntryProgramMemoryShortCut == null)))
                {
                    return false;
                }
                if ((m_EntryProgramMemoryShortCut != null) && (obj.EntryProgramMemoryShortCut != null) && (!obj.EntryProgramMemoryShortCut.Equals(m_EntryProgramMemoryShortCut)))
                {
                    return false;
                }

                // Reached only when Enable, ChangeMyPanel and EntryProgramMemoryShortCut all
                // matched.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Enableを設定または取得します。
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// ChangeMyPanelを設定または取得します。
        /// </summary>
        public string ChangeMyPanel
        {
            get
            {
                return m_ChangeMyPanel;
            }
            set
            {
                m_ChangeMyPanel = value;
            }
        }

        /// <summary>
        /// EntryProgramMemoryShortCutを設定または取得します。
        /// </summary>
        public string EntryProgramMemoryShortCut
        {
            get
            {
                return m_EntryProgramMemoryShortCut;
            }
            set
            {
                m_EntryProgramMemoryShortCut = value;
            }
        }
        #endregion
    }
}
