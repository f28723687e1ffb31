/*
 * Carries the LPR print settings: an enable flag and a port number kept as strings, and a
 * QueueList whose reference starts null until it is assigned.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// This class defines LprInfo.
	/// </summary>
	public class LprInfo {
		/// <summary>
		/// The Constructor
		/// </summary>
		public LprInfo() {
			// The reference stays null until it is set, so callers must check it before reading
			// its queues.
			m_QueueList = null;
		}


		private string m_Enable;
		private string m_PortNo;
		private QueueList m_QueueList;

		public string Enable
		{
		    get { return this.m_Enable; }
		    set { this.m_Enable = value; }
		}
		public string PortNo
		{
		    get { return this.m_PortNo; }
		    set { this.m_PortNo = value; }
		}

		public QueueList QueueList
		{
		    get { return this.m_QueueList; }
		    set { this.m_QueueList = value; }
		}  


   }
}
