using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomControlNS
{
    /// <summary>
    /// Response Message class. Store of Custom control information.
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// A null array means no Control elements. ArraySize reports "0" for it, the same as for an
        /// empty array.
        /// </summary>
        private Control[] m_Control;

        /// <summary>
        /// Initialise an instance of ControlList class.
        /// </summary>
        public ControlList()
        {

            m_Control = null;
        }
        /// <summary>
        /// Cloning of ControlList class object.
        /// </summary>
        /// <returns>ControlList class object.</returns>
        public ControlList Clone()
        {
            // This is a deep copy. Each element is cloned, null slots stay null, and a null array
            // stays null in the copy.
            ControlList cln = new ControlList();
            if( this.m_Control != null )
            {
                cln.Control = new Control[this.m_Control.Length];

                for(int i = 0; i < this.m_Control.Length; i++ )
                {
                    if( this.m_Control[i] != null )
                    {
                        cln.Control[i] = this.m_Control[i].Clone();
                    }
                }
            }
            return cln;
        }
        /// <summary>
        /// The Equals Method of ControlList.
        /// </summary>
        /// <param name="obj">ControlList class object.</param>
        /// <returns>Bool comparison result of the ControlList object.</returns>
        public bool Equals(ControlList obj)
        {
            if( obj == null ) return false;

            if( obj != null )
            {
                // Null and empty are told apart here, so a list with a null array never equals one
                // holding an empty array.
                if( (this.m_Control == null && obj.Control != null)
                    || (this.m_Control != null && obj.Control == null))
                {
                    return false;
                }
                else if( this.m_Control != null && obj.Control != null)
                {
                    if(this.m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }

                    for(int i = 0 ; i < this.m_Control.Length ; i++)
                    {
                        // Elements are compared by position, so the same controls in a different
                        // order are unequal.
                        if( (this.m_Control[i] == null && obj.Control[i] != null)
                            || (this.m_Control[i] != null && obj.Control[i] == null))
                        {
                            return false;
                        }

                        if( this.m_Control[i] != null
                            && obj.Control[i] != null
                            && !obj.Control[i].Equals(this.m_Control[i]))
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
        /// <summary>
        /// Method for increasing array elements.
        /// </summary>
        /// <param name="target">Control class object to add to the array.</param>
        /// <returns>Array element number.</returns>
        public int Add( Control target )
        {
            if( this.m_Control == null )
            {
                this.m_Control = new Control[0];
            }

            // Each Add allocates an array one longer and clones every existing element. Adding n
            // items one by one therefore copies about n²/2 elements.
            Control[] work = new Control[this.m_Control.Length+1];

            //Copy of array
            for( int i = 0 ; i < this.m_Control.Length; i ++)
            {
                if( this.m_Control[i] != null )
                {
                    work[i] = this.m_Control[i].Clone();
                }
            }

            // The caller's object is cloned, so later changes to target do not reach the list. A
            // null target throws at this call.
            work[ this.m_Control.Length ] = target.Clone();
            //Add an element
            this.m_Control = work;
            //The number of array elements
            return this.m_Control.Length-1;
        }
        /// <summary>
        /// Method for deleting array elements.
        /// </summary>
        /// <param name="target">Array element number.</param>
        public void RemoveAt( int target )
        {
            //If array is null, return
            if( this.m_Control == null )
            {
                return ;
            }

            //If it is delete target range outside of the array does not remove anything
            if( target < 0 || target >= this.m_Control.Length)
            {
                return ;
            }

            int workCount = 0;

            // Removing the only element leaves an empty array, not null. For example, removing
            // index 1 from a length-3 array gives a length-2 array holding the old elements 0 and
            // 2.
            Control[] work = new Control[this.m_Control.Length-1];

            //Copy every element except the target.
            for ( int i = 0 ; i < this.m_Control.Length; i ++)
            {
                if( target != i )
                {
                    if( this.m_Control[i] != null && workCount < work.Length)
                    {
                        work[workCount] = this.m_Control[i].Clone();

                    } 

                    // workCount also advances past null slots, so each remaining element keeps its
                    // order and moves down by at most one place.
                    workCount ++;
                }
            }
            //Array replacement
            this.m_Control = work;

        }
        /// <summary>
        /// Count attribute for serializer.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if( this.m_Control == null )
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }

            // The setter discards the value, so deserialization can write the attribute while the
            // count always comes from the array itself.
            set{}
        }
        /// <summary>
        /// Accessor to set control information.
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get
            {
                return m_Control;
            }
            set
            {
                // The caller's array is stored as is, without copying. Later changes to it show
                // through this object.
                m_Control = value;
            }
        }
    }
}
