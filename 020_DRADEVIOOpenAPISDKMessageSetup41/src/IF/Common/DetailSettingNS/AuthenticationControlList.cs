/*
 * Keeps an array of Control entries that is built up with Add, trimmed with RemoveAt, or read and
 * replaced whole through the Control property. That property is serialized as repeated Control XML
 * elements. Add and RemoveAt do not resize in place: each builds a new array, clones every
 * surviving non-null entry into it and swaps it in. As a result, element references obtained
 * before an edit are no longer part of the list afterwards. Clone and Equals keep null slots where
 * they are, and ArraySize reports the current length as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication Control List
    /// </summary>
    public class AuthenticationControlList
    {
        /// <summary>
        /// A null array and an empty array differ only in Equals, which calls them unequal.
        /// ArraySize gives "0" for both, and Clone keeps each form.
        /// </summary>
        private Control[] m_Control;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationControlList()
        {
            m_Control = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Authentication Control</param>
        public AuthenticationControlList(Control[] control)
        {
            // The given array is stored by reference, not copied, so later changes the caller
            // makes to it show through this list.
            m_Control = control;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public AuthenticationControlList Clone()
        {
            AuthenticationControlList t = new AuthenticationControlList();
            if (null != this.m_Control)
            {
                // The copy gets a new array of the same length, and null slots stay null at the
                // same index, so positions line up with the source.
                t.Control = new Control[this.m_Control.Length];
                for (int index = 0; index < this.m_Control.Length; index++)
                {
                    if (null != this.m_Control[index])
                    {
                        t.Control[index] = this.m_Control[index].Clone();
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(AuthenticationControlList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    if (((null == this.m_Control) && (null != obj.Control)) ||
                        ((null != this.m_Control) && (null == obj.Control)))
                    {
                        return false;
                    }
                    else if ((null != this.m_Control) && (null != obj.Control))
                    {
                        // Arrays of different length are unequal before any element is examined.
                        // Otherwise elements are compared pairwise by index, so the same controls
                        // in a different order do not match.
                        if (this.m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }

                        for (int index = 0; index < this.m_Control.Length; index++)
                        {
                            if (((null == this.m_Control[index]) && (null != obj.Control[index])) ||
                                ((null != this.m_Control[index]) && (null == obj.Control[index])))
                            {
                                return false;
                            }
                            else if ((null != this.m_Control[index]) && (null != obj.Control[index]))
                            {
                                if (!obj.Control[index].Equals(this.m_Control[index]))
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
            }
            else
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Add one piece of data to the Control array
        /// </summary>
        public int Add(Control target)
        {
            if (null == this.m_Control)
            {
                // Starting from an empty array lets the first Add use the same copy path: the new
                // array has length 1 and the method returns index 0.
                this.m_Control = new Control[0];
            }

            Control[] t = new Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (null != this.m_Control[i])
                {
                    t[i] = this.m_Control[i].Clone();
                }
            }
            // target is cloned, so it must not be null; the stored element is whatever
            // target.Clone returns, not target itself.
            t[this.m_Control.Length] = target.Clone();

            this.m_Control = t;

            return (this.m_Control.Length - 1);
        }
        
        /// <summary>
        /// Delete the data of an element in the Control array
        /// </summary>
        public void RemoveAt(int target)
        {
            if (null == this.m_Control)
            {
                return;
            }

            // A missing array, a negative index or an index past the end all return quietly
            // without changing anything.
            if (0 > target)
            {
                return;
            }

            if (target >= this.m_Control.Length)
            {
                return;
            }
            // j counts positions in the new array and advances only for kept entries. For example,
            // removing index 1 from [A, B, C] copies A to slot 0 and C to slot 1, leaving an array
            // of length 2.
            int j = 0;
            Control[] t = new Control[this.m_Control.Length - 1];
            for (int index = 0; index < this.m_Control.Length; index++)
            {
                if (target != index)
                {
                    if ((null != this.m_Control[index]) && (j < t.Length))
                    {
                        t[j] = this.m_Control[index].Clone();
                    }
                    j++;
                }
            }

            this.m_Control = t;
        }


        /// <summary>
        /// Returns the number of data in the Control array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            // Returned as a string, with "0" when there is no array. The setter discards any
            // value, so the count always follows the array.
            get
            {
                if (null == this.m_Control)
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Authentication Control
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
