/*
 * Groups addresses from bounced messages by reason and holds the phrases that tell the reasons
 * apart. The collections are created once and handed out by reference, so callers add to and read
 * them in place. The signature arrays are plain settings, and the type converter lets a property
 * grid expand them.
 */
using System;
using System.ComponentModel;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The addresses found in bounced messages, by reason.
	/// </summary>
	public class BounceCheckResults
	{
		private StringCollectionEx temporaryFailed = new StringCollectionEx();
		private StringCollectionEx blocked = new StringCollectionEx();
		private StringCollectionEx failed = new StringCollectionEx();
		private StringCollectionEx unknownReason = new StringCollectionEx();
		private StringCollectionEx all = new StringCollectionEx();

		/// <summary>
		/// Empties each collection in place without replacing the instances, so references taken
		/// earlier from the properties stay valid.
		/// </summary>
		public void Clear()
		{
			temporaryFailed.Clear();
			blocked.Clear();
			failed.Clear();
			unknownReason.Clear();
			all.Clear();
		}

		public StringCollectionEx TemporaryFailed
		{
			get { return temporaryFailed; }
		}

		public StringCollectionEx Blocked
		{
			get { return blocked; }
		}

		public StringCollectionEx Failed
		{
			get { return failed; }
		}

		public StringCollectionEx UnknownReason
		{
			get { return unknownReason; }
		}

		public StringCollectionEx All
		{
			get { return all; }
		}
	}

	/// <summary>
	/// The phrases that tell the bounce reasons apart.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class BounceCheckSignatures
	{
		/// <summary>
		/// Each array stays null until it is set, so readers must allow for a missing list.
		/// </summary>
		private string[] temporaryFailed;
		private string[] blocked;
		private string[] failed;

		public string[] TemporaryFailed
		{
			get { return temporaryFailed; }
			set { temporaryFailed = value; }
		}

		public string[] Blocked
		{
			get { return blocked; }
			set { blocked = value; }
		}

		public string[] Failed
		{
			get { return failed; }
			set { failed = value; }
		}
	}
}
