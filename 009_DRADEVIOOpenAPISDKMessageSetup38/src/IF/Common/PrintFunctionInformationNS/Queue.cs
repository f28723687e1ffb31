/*
 * Describes one queue as the strings Index, Enable and Name. QueueList holds Queue objects in an
 * array, and LprInfo.Clone reaches Queue.Clone through QueueList.Clone to copy them.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
    public class Queue
    {
        private string m_Index;
        private string m_Enable;
        private string m_Name;

        public Queue()
        { }

        public Queue Clone()
        {
            // The copy gets the same string references, which amounts to a full copy since strings
            // are immutable.
            Queue obj = new Queue();

            obj.Index = this.m_Index;
            obj.Enable = this.m_Enable;
            obj.Name = this.m_Name;

            return obj;
        }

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
