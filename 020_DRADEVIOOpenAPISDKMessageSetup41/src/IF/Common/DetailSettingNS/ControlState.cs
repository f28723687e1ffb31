using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for ControlState.
	/// </summary>
    public class ControlState
    {
		private AuthenticationDevice m_AuthenticationDevice;

		private State m_State;

		/// <summary>
		/// Constructor of ControlState
		/// </summary>
		public ControlState()
        {
            this.m_AuthenticationDevice = null;
            this.m_State = null;
        }

		/// <summary>
		/// The function to make Clone of ControlState Class object.
		/// </summary>
		/// <returns>The clone of ControlState Class object.</returns>
        public ControlState Clone()
        {
            ControlState obj = new ControlState();
            
            if (this.m_AuthenticationDevice != null)
            {
                obj.AuthenticationDevice = this.m_AuthenticationDevice.Clone();
            }
            
            if (this.m_State != null)
            {
                obj.State = this.m_State.Clone();
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">ControlState class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(ControlState obj)
        {
            if (obj != null)
            {
                // The check where only one side is null comes first so that Equals is never called
                // on a null AuthenticationDevice.
                if ((this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                {
                    return false;
                }
                if ((this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null) && !obj.AuthenticationDevice.Equals(this.m_AuthenticationDevice))
                {
                    return false;
                }
                // State is compared after the device. Order does not change the result, only which
                // check fails first.
                if ((this.m_State == null && obj.State != null) || (this.m_State != null && obj.State == null))
                {
                    return false;
                }
                if ((this.m_State != null && obj.State != null) && !obj.State.Equals(this.m_State))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_AuthenticationDevice.
		/// </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            get
            {
                return this.m_AuthenticationDevice;
            }
            set
            {
                this.m_AuthenticationDevice = value;
            }
        }

		/// <summary>
		/// Member of m_State.
		/// </summary>
        public State State
        {
            get
            {
                return this.m_State;
            }
            set
            {
                this.m_State = value;
            }
        }

    }
}
