/*
 * Wraps one optional FunctionVersion that records the function version in use. The constructor
 * taking a FunctionVersion keeps the caller's object, while Clone gives the copy its own object
 * through FunctionVersion.Clone. Equals compares that single field, with null on both sides
 * counting as equal.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// ファンクションバージョン情報設定クラス
    /// </summary>
    public class FunctionVersionSetting
    {
        #region プライベート変数
        /// <summary>
        /// 使用ファンクションバージョン情報
        /// ※バージョン情報用のFunctionVersionクラスを使用
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトCTOR
        /// </summary>
        public FunctionVersionSetting()
        {
            m_FunctionVersion = null;

        }

        /// <summary>
        /// ファンクションバージョン設定用CTOR
        /// </summary>
        /// <param name="functionVersion">復帰させるファンクションバージョン情報</param>
        public FunctionVersionSetting(FunctionVersion functionVersion)
        {
            // The argument is stored without copying, so later changes to that FunctionVersion
            // object show up here too. Passing null gives the same state as the default
            // constructor.
            m_FunctionVersion = functionVersion;

        }
        #endregion

        #region メソッド
        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting target = new FunctionVersionSetting();
            // The guard leaves a missing FunctionVersion null in the copy rather than calling
            // Clone on null.
            if (m_FunctionVersion != null)
            {
                target.FunctionVersion = m_FunctionVersion.Clone();
            }

            return target;
        }


        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(FunctionVersionSetting obj)
        {
            // A null argument returns false. Otherwise the result is just the comparison of the
            // wrapped FunctionVersion, decided by FunctionVersion.Equals when both are set.
            if (obj != null)
            {
                //  FunctionVersionクラス
                if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) ||
                    ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
                {
                    return false;
                }
                if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && !(obj.FunctionVersion.Equals(m_FunctionVersion)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 使用ファンクションバージョン情報
        /// ※バージョン情報用のFunctionVersionクラスを使用
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        #endregion
    }
}
