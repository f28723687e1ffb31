/*
 * Serializable data holder for one service contract record: ids, length in months, status,
 * creator, timestamps and order fields. The constructor gives every field except Id an explicit
 * default.
 */
using System;
using System.Runtime.Serialization.Json;


namespace Norrator.License
{
	[Serializable()]
	public class ServiceContract
	{
		/// <summary>
		/// Status of a contract; Unkown is the value given by the constructor.
		/// </summary>
		public enum Status
		{
			Unkown=0,
			New=1,
			Active=2,
			Disabled=3,
			Removed=4
		}


		private int _id;
		private int _serialId;
		private int _serverlicenseId;
		private int _contractMonths;
		private Status _status;
		private int _createdBy;
		private DateTime _createdTimestamp;
		private DateTime _activeSince;
		private string _orderNumber1;
		private string _orderNumber2;
		private string _orderDescription;


		/// <summary>
		/// Id is not assigned here and keeps the int default of 0.
		/// </summary>
		public ServiceContract()
		{
			SerialId=0;
			ServerLicenseId=0;
			ContractMonths=0;
			State=Status.Unkown;
			CreatedBy=0;
			// DateTime(1,1,1,0,0,0) equals DateTime.MinValue and marks a timestamp that was never
			// set.
			Created=new DateTime(1,1,1,0,0,0);
			ActivatedTimestamp=new DateTime(1,1,1,0,0,0);
			OrderNumber1=null;
			OrderNumber2=null;
			OrderDescription=null;
		}

		public int Id
		{
			get { return _id; }
			set { _id=value; }
		}

		public int SerialId
		{
			get { return _serialId; }
			set { _serialId=value; }
		}

		public int ServerLicenseId
		{
			get { return _serverlicenseId; }
			set { _serverlicenseId=value; }
		}

		public int ContractMonths
		{
			get { return _contractMonths; }
			set { _contractMonths=value; }
		}

		public Status State
		{
			get { return _status; }
			set { _status=value; }
		}

		public int CreatedBy
		{
			get { return _createdBy; }
			set { _createdBy=value; }
		}

		public DateTime Created
		{
			get { return _createdTimestamp; }
			set { _createdTimestamp=value; }
		}

		public DateTime ActivatedTimestamp
		{
			get { return _activeSince; }
			set { _activeSince=value; }
		}

		public string OrderNumber1
		{
			get { return _orderNumber1; }
			set { _orderNumber1=value; }
		}

		public string OrderNumber2
		{
			get { return _orderNumber2; }
			set { _orderNumber2=value; }
		}

		public string OrderDescription
		{
			get { return _orderDescription; }
			set { _orderDescription=value; }
		}
	}
}
