using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// ValueList class
    /// This class corresponds to the argument type "ValueList" of the OpenAPI.
    /// </summary>
    public class ValueList
    {
        /// <summary>
        /// A null array and an empty array are different states: Equals treats them as unequal, and
        /// ArraySize reports "0" for both.
        /// </summary>
        private string[] m_Value;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public ValueList()
        {
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="value">Refer to the "Value" content of the OpenAPI specifications.</param>
        public ValueList(string[] value)
        {
            m_Value = value;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public ValueList Clone()
        {
            ValueList clone = new ValueList();

            if (m_Value != null)
            {

                // A new array is made so that Add, RemoveAt and writes to elements of the copy
                // never touch the source array.
                clone.Value = new string[m_Value.Length];

                for (int i = 0; i < m_Value.Length; i++)
                {
                    clone.Value[i] = m_Value[i];
                }

            }

            return clone;

        }

        /// <summary>
        /// Method to compare the values of the "ValueList" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(ValueList obj)
        {
            if (null != obj)
            {
                //Compare ValueList
                if (null != obj)
                {
                    if ((null == m_Value && null != obj.Value) ||
                        (null != m_Value && null == obj.Value))
                    {
                        return false;
                    }
                    if (null != m_Value && null != obj.Value)
                    {
                        // Lists of different lengths differ right away; otherwise elements are
                        // compared in order, with null matching only null.
                        if (m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Value.Length; i++)
                        {
                            if ((null == m_Value[i] && null != obj.Value[i]) ||
                                (null != m_Value[i] && null == obj.Value[i]))
                            {
                                return false;
                            }
                            if (null != m_Value[i] && null != obj.Value[i])
                            {
                                if (false == obj.Value[i].Equals(m_Value[i]))
                                {
                                    return false;
                                }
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
        /// Add element
        /// </summary>
        public int Add(string target)
        {
            // Add on a null list starts from an empty array, so the first Add returns index 0.
            if (m_Value == null)
            {
                m_Value = new string[0];
            }
            // Each Add grows the array by exactly one with a full copy, so building n items this
            // way costs O(n^2).
            string[] work = new string[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (m_Value[i] != null)
                {
                    work[i] = m_Value[i];
                }
            }
            work[m_Value.Length] = target;
            m_Value = work;
            // Returns the index of the new element, for example 2 after adding to a list of two.
            return (m_Value.Length - 1);
        }

        /// <summary>
        /// Remove element
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Value == null)
            {
                return;
            }
            // An index out of range, or a call on a null list, is silently ignored instead of
            // throwing.
            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }
            int count = 0;
            string[] work = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                // Later elements shift down by one, for example removing index 1 from [a,b,c]
                // gives [a,c]; count advances even for null entries so the order is kept.
                if (target != i)
                {
                    if (m_Value[i] != null && count < work.Length)
                    {
                        work[count] = m_Value[i];
                    }
                    count++;
                }
            }
            m_Value = work;
        }

        //Access of properties
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// ArraySize is derived from the array, and the empty setter drops assigned values so XML
        /// deserialization cannot change it.
        /// </summary>
        public string ArraySize
        {
            get
            {
                //ArraySize is read-only.

                if (m_Value == null)
                {
                    return "0";
                }
                else
                {
                    return m_Value.Length.ToString();
                }
            }
            set
            {
                //set is invalid.
            }
        }
    }
}
