/*
 * Pairs an authentication device description with a state object. Each is a single reference that
 * starts null and is replaced as a whole by its setter, and ControlStateList holds an array of
 * these pairs.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
		/// Member of m_AuthenticationDevice.
		/// </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            get
            {
                // Returns the stored reference, so edits made to the returned device are also seen
                // through this ControlState.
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
