using System.ComponentModel;

namespace PelsaLio.InetSuite {
	/// <summary>
	/// The wrapper class for max simultaneous connections from one IP. Contains information about IP ban.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GuardConnectionLimit {

		private int max;
		private int period;

		/// <summary>
		/// Creates a new instace of the GuardConnectionLimit class.
		/// </summary>
		public GuardConnectionLimit() {
			// Keep these equal to the DefaultValue attributes. Designers skip writing values that
			// match DefaultValue, so a mismatch changes settings on reload. 60000 ms is one
			// minute.
			this.max = 6;
			this.period = 60000;
		}

		/// <summary>
		/// The maximum allowed simultaneous connections from IP.
		/// </summary>
		[DefaultValue(6)]
		public int Max {
			get {
				return this.max;
			}
			set {
				this.max = value;
			}
		}

		/// <summary>
		/// The period of time (in milliseconds) while a new connection 
		/// from IP can't be established.
		/// </summary>
		[DefaultValue(60000)]
		public int Period {
			get {
				return this.period;
			}
			set {
				this.period = value;
			}
		}
	}
}
