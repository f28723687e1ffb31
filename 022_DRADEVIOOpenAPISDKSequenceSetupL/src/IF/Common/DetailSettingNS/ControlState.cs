/*
 * Pairs an authentication device with a requested state, used as the argument to a sequence
 * control, and supports copying and comparing both parts. Either part may be null. Clone copies
 * only the non-null parts through their own Clone methods, and Equals treats two null parts as
 * equal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// シーケンスコントロールへの引数
    /// </summary>
    /// <remarks>非公開</remarks>
    public class ControlState
    {
        #region "Private Variable"
        /// <summary>
        /// Both parts are optional and hold null when absent.
        /// </summary>
        private AuthenticationDevice m_AuthenticationDevice;
        private State m_State;
        #endregion

        #region "Constructor"
        /// <summary>
        /// シーケンスコントロールへの引数
        /// </summary>
        public ControlState()
        {
            // The explicit nulls let Clone leave absent parts absent in the copy.
            m_AuthenticationDevice = null;
            m_State = null;
        }
        /// <summary>
        /// シーケンスコントロールへの引数
        /// </summary>
        /// <param name="authenticationDevice">認証デバイス</param>
        /// <param name="state">要求動作</param>
        public ControlState(AuthenticationDevice authenticationDevice, State state)
        {
            // Both parts are stored by reference; the caller keeps sharing them with this
            // instance.
            m_AuthenticationDevice = authenticationDevice;
            m_State = state;
        }
        #endregion

        #region "Function"

        /// <summary>
        /// ControlStateの複製を生成して返します。
        /// </summary>
        /// <returns>ControlStateの複製</returns>
        public ControlState Clone()
        {
            // Instance generation.
            ControlState clone = new ControlState();

            // Copy properties.
            if (this.m_AuthenticationDevice != null)
            {
                // Each part is cloned on its own, so a copy can have a device and no state, or the
                // reverse.
                clone.AuthenticationDevice = this.m_AuthenticationDevice.Clone();
            }
            if (this.m_State != null)
            {
                clone.State = this.m_State.Clone();
            }

            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この ControlState クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(ControlState obj)
        {
            if (obj != null)
            {
                // The device is checked before the state, and the first mismatch returns false.
                // Non-null parts are compared through their Equals, called on the argument's
                // value.
                if (this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null || this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
                {
                    return false;
                }
                if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null && !obj.AuthenticationDevice.Equals(this.m_AuthenticationDevice))
                {
                    return false;
                }
                if (this.m_State == null && obj.State != null || this.m_State != null && obj.State == null)
                {
                    return false;
                }
                if (this.m_State != null && obj.State != null && !obj.State.Equals(this.m_State))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// 認証デバイス
        /// </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }
        /// <summary>
        /// 要求動作
        /// </summary>
        public State State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        #endregion

    }
}
