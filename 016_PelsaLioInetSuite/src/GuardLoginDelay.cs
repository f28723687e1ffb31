using System.ComponentModel;

namespace PelsaLio.InetSuite {
	/// <summary>
	/// The wrapper class for initial connection lattency. Contains information about delay parameters of login duration.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GuardLoginDelay {

		private int min;
		private int max;
		private int increment;
		private bool isIncremental;
		private bool isRandom;

		/// <summary>
		/// Creates a new instace of the GuardLoginDelay class.
		/// </summary>
		public GuardLoginDelay() {
			// Keep these equal to the DefaultValue attributes. Designers skip writing values that
			// match DefaultValue, so a mismatch changes settings on reload.
			this.min = 10;
			this.max = 5000;
			this.increment = 1000;
			this.isIncremental = true;
			this.isRandom = true;
		}

		/// <summary>
		/// The minimum login duration.
		/// </summary>
		[DefaultValue(10)]
		public int Min {
			get {
				return this.min;
			}
			set {
				// No setter here checks ranges or compares Min with Max. Any int, including zero,
				// a negative or a Min above Max, is stored as given.
				this.min = value;
			}
		}

		/// <summary>
		/// The maximum login duration.
		/// </summary>
		[DefaultValue(5000)]
		public int Max {
			get {
				return this.max;
			}
			set {
				this.max = value;
			}
		}

		/// <summary>
		/// The increment value of login duration.
		/// </summary>
		[DefaultValue(1000)]
		public int Increment {
			get {
				return this.increment;
			}
			set {
				this.increment = value;
			}
		}

		/// <summary>
		/// Indicates that increment value will be used to increase the login duration.
		/// </summary>
		[DefaultValue(true)]
		public bool IsIncremental {
			get {
				return this.isIncremental;
			}
			set {
				this.isIncremental = value;
			}
		}

		/// <summary>
		/// Indicates that login duration is randomized within the Min - Max bounds.
		/// </summary>
		[DefaultValue(true)]
		public bool IsRandom {
			get {
				return this.isRandom;
			}
			set {
				this.isRandom = value;
			}
		}
	}
}
