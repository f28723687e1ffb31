/*
 * Serializable holder for a license's first activation time, version string, service contracts and
 * release list. Clone copies it into new lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using TiBran_Framework;


namespace Norrator.License
{
	[Serializable()]
	public class UpdateAllowance
	{
		public DateTime FirstActivationTimestamp;
		public string Version;

		private List<ServiceContract> _contracts;
		private List<Version> _releases;

		public UpdateAllowance()
		{
			// Year 1 marks "not activated yet"; it equals DateTime.MinValue.
			FirstActivationTimestamp=new DateTime(1, 1, 1);
			Version=null;
			// Both lists start empty, so callers can add to them without a null check.
			Contracts=new List<ServiceContract>();
			Releases=new List<Version>();
		}


		public List<ServiceContract> Contracts
		{
			get { return _contracts; }
			set { _contracts=value; }
		}

		public List<Version> Releases
		{
			get { return _releases; }
			set { _releases=value; }
		}


		/// <summary>
		/// The copy has its own lists but shares the ServiceContract and Version objects, so
		/// changing an item is visible through both instances.
		/// </summary>
		public UpdateAllowance Clone()
		{
			UpdateAllowance _object=new UpdateAllowance();
			_object.FirstActivationTimestamp=this.FirstActivationTimestamp;
			_object.Version=this.Version;

			_object.Contracts=new List<ServiceContract>();
			_object.Releases=new List<Version>();

			_object.Contracts.AddRange(this.Contracts);
			_object.Releases.AddRange(this.Releases);

			return _object;
		}
	}
}
