/*
 * Describes one queue entry by three strings, Index, Enable and Name, all kept as text with no
 * parsing or range check. Clone copies the three references, and Equals compares them in that
 * order, treating null as a value that matches only null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    public class Queue
    {
        private string m_Index;
        private string m_Enable;
        private string m_Name;

        public Queue()
        { }

        /// <summary>
        /// Strings are immutable, so sharing the references still keeps the copy independent of
        /// this instance.
        /// </summary>
        public Queue Clone()
        {
            Queue obj = new Queue();

            obj.Index = this.m_Index;
            obj.Enable = this.m_Enable;
            obj.Name = this.m_Name;

            return obj;
        }

        /// <summary>
        /// Compares ordinally and case-sensitively: an Index of "1" against "01", or an Enable of
        /// "true" against "True", makes two queues unequal. Returns false for a null argument and
        /// stops at the first field that differs.
        /// </summary>
        public Boolean Equals(Queue obj)
        {
            if (obj != null)
            {
                if (this.m_Index == null && obj.Index != null || this.m_Index != null && obj.Index == null)
                {
                    return false;
                }
                if (this.m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(this.m_Index))
                    {
                        return false;
                    }
                }
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Index is stored as a string, so nothing in this class rejects a non-numeric or repeated
        /// value.
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
