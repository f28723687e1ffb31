/*
 * Response data model for setting a custom application, whose only field is a Result that may be
 * null. XML conversion forwards to DataModelsBase and casts the deserialized object back to this
 * type. Clone gives the copy its own Result through Result.Clone. Equals compares the two Result
 * fields, treating two nulls as equal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomApplicationSettingNS
{
    /// <summary>
    /// ApplicationStudio カスタムアプリケーションの設定のレスポンスデータを定義する。
    /// </summary>
    public class ResSetCustomApplicationSetting : DataModelsBase
    {
        #region プライベート変数

        /// <summary>
        /// Resultクラスのインスタンス
        /// </summary>
        private Result m_Result;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetCustomApplicationSetting()
        {
            // Result starts null, and Clone relies on that to leave an absent Result null in the
            // copy.
            m_Result = null;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 自身のクラスをXML文字列へシリアライズする。
        /// </summary>
        /// <returns>XML形式の文字列(UTF-8)</returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation; the XML text comes from DataModelsBase.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列を元にクラスオブジェクトへ変換する。
        /// </summary>
        /// <param name="s">XML形式の文字列(UTF-8)</param>
        /// <returns>クラスオブジェクト</returns>
        public ResSetCustomApplicationSetting XmlDeserialize(String s)
        {
            // A null base result passes through the cast, and an object of any other type throws
            // InvalidCastException.
            return (ResSetCustomApplicationSetting)base.XmlDeserialize(s);
        }
        /// <summary>
        /// クラスの複製を生成します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ResSetCustomApplicationSetting Clone()
        {
            ResSetCustomApplicationSetting target = new ResSetCustomApplicationSetting();
            if (m_Result != null)
            {
                // The copy gets its own Result object rather than a shared reference to this one.
                target.Result = m_Result.Clone();
            }
            return target;
        }
        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ResSetCustomApplicationSetting obj)
        {
            // A null argument returns false. Otherwise both Results must be null, or both set and
            // equal by Result.Equals called on the other response's Result.
            if (obj != null)
            {
                if (((m_Result == null) && (obj.Result != null)) || ((m_Result != null) && (obj.Result == null)))
                {
                    return false;
                }
                if ((m_Result != null) && (obj.Result != null) && (!obj.Result.Equals(m_Result)))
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
        /// Resultクラスのインスタンスを設定または取得します。
        /// </summary>
        public Result Result
        {
            // The getter returns the stored Result itself and the setter keeps the given
            // reference, so no copy is made in either direction.
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
        #endregion
    }
}
