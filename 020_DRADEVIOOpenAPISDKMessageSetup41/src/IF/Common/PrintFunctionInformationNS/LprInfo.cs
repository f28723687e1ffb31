using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// This class defines LprInfo.
	/// </summary>
	public class LprInfo {
		/// <summary>
		/// The Constructor
		/// </summary>
		public LprInfo() {
			m_QueueList = null;
		}


		/// <summary>
		/// Enable and PortNo are strings and are shared; the queue list is deep copied through its
		/// Clone.
		/// </summary>
		public LprInfo Clone() {
			LprInfo ret = new LprInfo();
			ret.Enable = this.m_Enable;
			ret.PortNo = this.m_PortNo;
			if (this.m_QueueList != null) {
			    ret.QueueList = m_QueueList.Clone();
			}
			return ret;
		}


		/// <summary>
		/// Enable, PortNo and QueueList must all match, with null equal only to null; a null
		/// argument gives false.
		/// </summary>
		public bool Equals(LprInfo obj) {
			if (obj != null) {
				if((m_Enable == null && obj.Enable != null)		|| (m_Enable != null && obj.Enable == null)) {
					return false;
				}
				if(m_Enable != null && obj.Enable != null) {
					if(!obj.Enable.Equals(m_Enable)) {
						return false;
					}
				}
				if((m_PortNo == null && obj.PortNo != null)		|| (m_PortNo != null && obj.PortNo == null)) {
					return false;
				}
				if(m_PortNo != null && obj.PortNo != null) {
					if(!obj.PortNo.Equals(m_PortNo)) {
						return false;
					}
				}
				if((m_QueueList == null && obj.QueueList != null)		|| (m_QueueList != null && obj.QueueList == null)) {
					return false;
				}
				if(m_QueueList != null && obj.QueueList != null) {
					if(!obj.QueueList.Equals(m_QueueList)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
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
