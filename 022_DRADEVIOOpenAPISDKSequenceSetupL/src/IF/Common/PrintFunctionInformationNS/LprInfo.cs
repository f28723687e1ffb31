/*
 * Holds an Enable string, a port string and an optional QueueList. Clone copies the strings and
 * clones the queue list only when one exists. Equals compares the three members in order and stops
 * at the first difference.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    public class LprInfo
    {
        private string m_Enable;
        private string m_PortNo;
        private QueueList m_QueueList;

        public LprInfo()
        {
            // QueueList starts null, which lets Clone leave it null in the copy when the source
            // has none.
            m_QueueList = null;
        }

        /// <summary>
        /// The QueueList passed in is stored by reference, so later changes the caller makes to it
        /// are seen here.
        /// </summary>
        public LprInfo(string enable, string portNo, QueueList queueList)
        {
            this.m_Enable = enable;
            this.m_PortNo = portNo;
            this.m_QueueList = queueList;
        }

        public LprInfo Clone()
        {
            LprInfo clonedObj = new LprInfo();
            clonedObj.Enable = m_Enable;
            clonedObj.PortNo = m_PortNo;

            if (m_QueueList != null)
            {
                // The copy receives QueueList.Clone() instead of the source's own list, so the two
                // objects do not share that reference.
                clonedObj.QueueList = m_QueueList.Clone();
            }

            return clonedObj;
        }

        /// <summary>
        /// Two nulls match, null against a value fails, and two values go to Equals; a null
        /// argument fails. Example: if Enable and PortNo are equal but QueueList is null here and
        /// set on obj, the method returns false at the third check.
        /// </summary>
        public bool Equals(LprInfo obj)
        {
            if (null != obj)
            {
                //EnableÌÞÛé
                if (((null == m_Enable) && (null != obj.Enable)) || ((null != m_Enable) && (null == obj.Enable)))
                {
                    return false;
                }
                if ((null != m_Enable) && (null != obj.Enable) && (!obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }
                //PortNoÌÞÛé
                if (((null == m_PortNo) && (null != obj.PortNo)) || ((null != m_PortNo) && (null == obj.PortNo)))
                {
                    return false;
                }
                if ((null != m_PortNo) && (null != obj.PortNo) && (!obj.PortNo.Equals(m_PortNo)))
                {
                    return false;
                }
                //QueueListÌÞÛé
                if (((null == m_QueueList) && (null != obj.QueueList)) || ((null != m_QueueList) && (null == obj.QueueList)))
                {
                    return false;
                }
                // QueueList equality is whatever QueueList.Equals decides when called on obj's
                // list.
                if ((null != m_QueueList) && (null != obj.QueueList) && (!obj.QueueList.Equals(m_QueueList)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        public string PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

        public QueueList QueueList
        {
            get
            {
                return m_QueueList;
            }
            set
            {
                this.m_QueueList = value;
            }
        }
    }
}
