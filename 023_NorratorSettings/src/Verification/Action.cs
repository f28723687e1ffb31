/*
 * Serializable verification outcome; None is 0 and so the default.
 */
using System;

namespace Norrator.Settings.Verification {
	[Serializable()]
	public enum Action {
		None,
		Approved,
		Rejected
	}
}
