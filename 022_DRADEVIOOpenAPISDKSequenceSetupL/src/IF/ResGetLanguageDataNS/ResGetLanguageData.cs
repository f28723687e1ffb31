/*
 * Models the response to a language-data request: an execution result, the specified language
 * string, a control list, a screen and a screen list. XML conversion goes through DataModelsBase,
 * with a typed cast on the way back. Clone deep-copies each non-null object member through its own
 * Clone and shares the language string. Equals checks the five members in order with null-aware
 * comparisons and stops at the first difference.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{

    /// <summary>
    /// 多言語対応表示データを取得するメソッド/プロパティの応答を表すクラス
    /// </summary>
    public class ResGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ResGetLanguageData()
        {
            // SpecifiedLanguage is not reset here but starts null as a field default, so every
            // member of a new instance is null.
            m_Result = null;
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
        }

        /// <summary>プロパティの初期化</summary>
        /// <param name="specifiedLanguage">指定言語</param>
        /// <param name="controlList">コントロールリスト</param>
        /// <param name="screen">画面情報</param>
        /// <param name="screenList">画面リスト</param>
        public ResGetLanguageData(string specifiedLanguage,
                               ControlList controlList,
                               Screen screen,
                               ScreenList screenList)
        {
            // There is no parameter for the result, so Result stays null until its property is
            // set. The other arguments are stored as given, not cloned.
            m_SpecifiedLanguage = specifiedLanguage;
            m_ControlList = controlList;
            m_Screen = screen;
            m_ScreenList = screenList;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ResGetLanguageData XmlDeserialize(string s)
        {
            // The cast assumes the base returns a ResGetLanguageData; any other runtime type makes
            // it throw InvalidCastException.
            return (ResGetLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ResGetLanguageData Clone()
        {

            // The guards below leave a null member null in the copy, because the new instance
            // starts with every member null.
            ResGetLanguageData o = new ResGetLanguageData();
            if (this.m_Result != null)
            {
                o.Result = this.m_Result.Clone();
            }
            // Strings are immutable, so sharing the reference is a full copy.
            o.SpecifiedLanguage = this.m_SpecifiedLanguage;
            if (this.m_ControlList != null)
            {
                o.ControlList = this.m_ControlList.Clone();
            }
            if (this.m_Screen != null)
            {
                o.Screen = this.m_Screen.Clone();
            }
            if (this.m_ScreenList != null)
            {
                o.ScreenList = this.m_ScreenList.Clone();
            }


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ResGetLanguageData obj)
        {
            if (obj != null)
            {
                // Result is compared first; && binds tighter than ||, so this line rejects a null
                // on only one side.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) return false;
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result)) return false;
                if (m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null || m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null) return false;
                // String.Equals here is ordinal and case-sensitive, so values that differ only in
                // letter case count as different.
                if (m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null && !obj.SpecifiedLanguage.Equals(this.m_SpecifiedLanguage)) return false;
                if (m_ControlList == null && obj.ControlList != null || m_ControlList != null && obj.ControlList == null) return false;
                if (m_ControlList != null && obj.ControlList != null && !obj.ControlList.Equals(this.m_ControlList)) return false;
                if (m_Screen == null && obj.Screen != null || m_Screen != null && obj.Screen == null) return false;
                if (m_Screen != null && obj.Screen != null && !obj.Screen.Equals(this.m_Screen)) return false;
                if (m_ScreenList == null && obj.ScreenList != null || m_ScreenList != null && obj.ScreenList == null) return false;
                // Each nested comparison calls Equals on the argument's member, so that member
                // type's rules decide the match.
                if (m_ScreenList != null && obj.ScreenList != null && !obj.ScreenList.Equals(this.m_ScreenList)) return false;


                return true;
            }
            // A null argument is never equal, even to an instance whose members are all null.
            return false;
        }





        /// <summary>プロパティ取得/設定 実行結果情報</summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>プロパティ取得/設定 指定言語</summary>
        public string SpecifiedLanguage
        {
            get
            {
                return m_SpecifiedLanguage;
            }
            set
            {
                m_SpecifiedLanguage = value;
            }
        }

        /// <summary>プロパティ取得/設定 コントロールリスト</summary>
        public ControlList ControlList
        {
            get
            {
                return m_ControlList;
            }
            set
            {
                m_ControlList = value;
            }
        }

        /// <summary>プロパティ取得/設定 画面情報</summary>
        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                m_Screen = value;
            }
        }

        /// <summary>プロパティ取得/設定 画面リスト</summary>
        public ScreenList ScreenList
        {
            get
            {
                return m_ScreenList;
            }
            set
            {
                m_ScreenList = value;
            }
        }

        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;

        string m_SpecifiedLanguage;

        ControlList m_ControlList;

        Screen m_Screen;

        ScreenList m_ScreenList;






    }

}
