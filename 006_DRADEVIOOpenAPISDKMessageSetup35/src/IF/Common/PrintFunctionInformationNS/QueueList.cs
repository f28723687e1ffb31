using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS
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
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of QueueList.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an QueueList.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(QueueList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					// A null array on only one side is unequal.
					if (m_Queue == null && obj.Queue != null || m_Queue != null && obj.Queue == null)
					{
						return false;
					}
					if (m_Queue != null && obj.Queue != null)
					{
						// Arrays of different lengths are unequal, and null and empty also differ.
						if (m_Queue.Length != obj.Queue.Length)
						{
							return false;
						}
						for (int i = 0; i < m_Queue.Length; i++)
						{
							// Queues are compared by position, and null matches only null.
							if (m_Queue[i] == null && obj.Queue[i] != null || m_Queue[i] != null && obj.Queue[i] == null)
							{
								return false;
							}
							if (m_Queue[i] != null && obj.Queue[i] != null && !obj.Queue[i].Equals(m_Queue[i]))
							{
								return false;
							}
						}
					}
				}
				else
				{
					return false;
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Add to the end of <see cref="Queue"/>.
		/// </summary>
		/// <param name="target">The object to add to the end of <see cref="Queue"/></param>
		/// <returns>Returns list number.</returns>
		public int Add(Queue target)
		{
			// A null list starts empty, so the first Add returns 0.
			if (null == m_Queue)
			{
				m_Queue = new Queue[0];
			}

			var list = new Queue[m_Queue.Length+1];
			for (int i = 0; i < m_Queue.Length; i++)
			{
				if(null != m_Queue[i])
				{
					// The existing queues are cloned again on every Add, so any Queue references
					// taken earlier from the Queue property no longer belong to this list
					// afterwards.
					list[i] = m_Queue[i].Clone();
				}
			}
			// The target is cloned, so it must not be null. Changes the caller makes to it later
			// do not reach the list.
			list[m_Queue.Length] = target.Clone();

			m_Queue = list;

			// Returns the new index: 2 when the list held 2 queues.
			return m_Queue.Length-1;
		}

		/// <summary>Removes an instance of <see cref="Queue"/> list specified by the index.</summary>
		/// <param name="target">Index to specify an instance.</param>
		public void RemoveAt(int target)
		{
			// A null list is left unchanged.
			if (null == m_Queue)
			{
				return;
			}
			// An invalid index is ignored.
			if (0 > target || target >= m_Queue.Length)
			{
				return;
			}

			int count = 0;
			// The array shrinks by one, and the remaining queues are cloned. Length 3 with target
			// 2 keeps entries 0 and 1.
			var list = new Queue[m_Queue.Length -1];

			for (int i = 0; i < m_Queue.Length; i++)
			{
				if(target != i)
				{
					// Null entries stay null in their new slots, and count still advances.
					if (null != m_Queue[i] && count < list.Length)
					{
						list[count] = m_Queue[i].Clone();
					}
					count++;
				}
			}
			m_Queue = list;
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
