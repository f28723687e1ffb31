using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// A structure representing the QueueList.
	/// </summary>
	public class QueueList
	{
        /// <summary>
		/// The indicater for Queue. 
		/// </summary>
		private Queue[] m_Queue;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public QueueList()
		{
			m_Queue = null;
		}

		/// <summary>
		/// <para>
		/// Constructor methods.
		/// </para>
		/// </summary>
		public QueueList(Queue[] queue)
		{
			// The caller's array is kept by reference, so later changes to it show up here.
			m_Queue = queue;
		}

		/// <summary>
		/// Creates a deep copy of this instance of QueueList.
		/// </summary>
		/// <returns>
		/// A new instance of QueueList.
		/// </returns>
		public QueueList Clone()
		{
			QueueList cl=new QueueList();

			if (null != m_Queue)
			{
				// Each queue is cloned and null entries stay null, so the copy has the same length
				// and layout.
				cl.Queue=new Queue[m_Queue.Length];
				for(int i=0; i < m_Queue.Length; i++)
				{
					if (null != m_Queue[i])
					{
						cl.Queue[i]=m_Queue[i].Clone();
					}
				}
			}

			return cl;
		}

		/// <summary>
		/// Is attribute which Queue has. 
		/// </summary>
		public string ArraySize
		{
			// Returns the count as text, with "0" for a null list.
			get
			{
				if (null==m_Queue)
				{
					return "0";
				}
				else
				{
					return m_Queue.Length.ToString();
				}
			}
			// The setter ignores input, so the size always comes from the array.
			set {}
		}

        /// <summary>
        /// Is attribute which Queue has. 
        /// </summary>
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue
        {
            get
            {
                return m_Queue;
            }

            set
            {
                m_Queue = value;
            }
        }
	}
}
