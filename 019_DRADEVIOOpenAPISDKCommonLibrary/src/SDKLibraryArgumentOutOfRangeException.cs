/*
 * Defines the SDK's out-of-range argument exception, which can carry the offending value and
 * appends it to the message. Constructors that take a parameter name pass it to the base after the
 * message. Only the three-argument and serialization constructors set the value, so the others
 * leave it null, and Message then equals the base message.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary {
    /// <summary>
    /// OpenAPISDKライブラリで、引数が有効範囲外のときにスローされる例外です。
    /// </summary>
    public class SDKLibraryArgumentOutOfRangeException : SDKLibraryArgumentException {
        #region フィールド
        /// <summary>
        /// デフォルトメッセージのキャッシュ。
        /// </summary>
        private static string m_RangeMessage;

        /// <summary>
        /// 実際の引数値。
        /// </summary>
        private object m_ActualValue;
        #endregion
		
        #region コンストラクタ
        /// <summary>
        /// OpenAPISDKライブラリ引数1関数パラメータ範囲外エラー例外を初期化します。
        /// </summary>
        public SDKLibraryArgumentOutOfRangeException()
            : base("Specified argument was out of the range of valid values.") {
        }

        /// <summary>
        /// パラメータ名を指定して、OpenAPISDKライブラリ引数1関数パラメータ範囲外エラー例外を初期化します。
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName)
            : base(RangeMessage, paramName) {
        }
        /// <summary>
        /// パラメータ名およびメッセージを指定して、OpenAPISDKライブラリ引数1関数パラメータ範囲外エラー例外を初期化します。
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="message">エラーメッセージ</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName, string message)
            : base(message, paramName) {
        }

        /// <summary>
        /// パラメータ名、無効値およびメッセージを指定して、OpenAPISDKライブラリ引数1関数パラメータ範囲外エラー例外を初期化します。
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="actualValue">実際の引数値</param>
        /// <param name="message">エラーメッセージ</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName, object actualValue, string message)
            : base(message, paramName) {
            this.m_ActualValue = actualValue;
        }
		
        /// <summary>
        /// シリアライズ化されたデータから、OpenAPISDKライブラリ引数1関数パラメータ範囲外エラー例外を初期化します。
        /// </summary>
        /// <param name="info">シリアライズ化されたオブジェクトの追加パラメータ</param>
        /// <param name="context">ストリームに関連付けられたシリアライズ化コンテキスト</param>
        protected SDKLibraryArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            // Reads the entry named "ActualValue"; SerializationInfo.GetValue throws
            // SerializationException when there is no such entry.
            this.m_ActualValue = info.GetValue("ActualValue", typeof(object));
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 分かりやすいメッセージのデフォルトを作るキャッシュオブジェクトを返します。
        /// </summary>
        private static string RangeMessage {
            get {
                // The default text is built on first use and then reused for every instance
                // constructed with only a parameter name.
                if (m_RangeMessage == null) {
                    m_RangeMessage = ("Specified argument was out of the range of valid values.");
                }
                return m_RangeMessage;
            }
        }

        /// <summary>
        /// 実際の引数値を取得します。
        /// </summary>
        public virtual object ActualValue {
            // This property is virtual so subclasses can report another value, but Message below
            // reads the field directly, not this property.
            get {
                return this.m_ActualValue;
            }
        }

        /// <summary>
        /// メッセージを取得します。
        /// </summary>
        public override string Message {
            get {
                string message = base.Message;
                if (this.m_ActualValue == null) {
                    return message;
                }
                // For example, base message "Bad index" with value 5 returns "Bad index", a
                // newline, then "Actual value was5.".
                string actualValueText = "Actual value was" + this.m_ActualValue.ToString() + ".";
                // With a null base message, only the value text is returned.
                if (message == null) {
                    return actualValueText;
                }
                return message + Environment.NewLine + actualValueText;
            }
        }
        #endregion
    }
}
