/*
 * Holds a typed list of ApplicationGroupingSetting items, plus the button name and panel button
 * type that describe the application button shown on screen. Items go in through Add and come out
 * through the indexer, which casts each stored object back to ApplicationGroupingSetting. The two
 * extra properties are plain values, independent of the list contents.
 */
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ApplicationGroupingSettingInfoCollection : CollectionBase
    {
        private string m_ButtonName;
        private PanelButtonType m_PanelButtonType;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationGroupingSettingInfoCollection()
        {
            // A new collection starts with an empty name and the ApplicationListName kind until
            // the caller sets them.
            m_ButtonName = string.Empty;
            m_PanelButtonType = PanelButtonType.ApplicationListName;
        }

        /// <summary>
        /// レスポンス情報の追加を行います
        /// </summary>
        /// <param name="inpRes">ApplicationGroupingSetting</param>
        /// <returns>追加場所のインデックス</returns>
        public int Add(ApplicationGroupingSetting inpRes)
        {
            // Returns the position the item was stored at, as reported by the CollectionBase list.
            return List.Add(inpRes);
        }

        /// <summary>
        /// インデックスアクセッサ
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>ApplicationGroupingSetting</returns>
        public ApplicationGroupingSetting this[int index]
        {
            // An index outside the list makes CollectionBase throw ArgumentOutOfRangeException,
            // and an item of another type put in through IList would fail this cast.
            get { return (ApplicationGroupingSetting)List[index]; }
        }

        /// <summary>
        /// 画面に表示する業務アプリボタンの種類
        /// </summary>
        public PanelButtonType PanelButtonType
        {
            get { return m_PanelButtonType; }
            set { m_PanelButtonType = value; }
        }
        /// <summary>
        /// ボタン名
        /// </summary>
        public string ButtonName
        {
            get { return m_ButtonName; }
            set { m_ButtonName = value; }
        }
    }
}
