/*
 * Holds an array of Control objects for the custom-control response and lets callers grow or
 * shrink it in place. Add and RemoveAt rebuild the array rather than resize it. Both replace every
 * surviving element with a clone, so references a caller held to elements no longer point into the
 * list afterward. ArraySize reports the count as a string, and the XmlElement attribute makes
 * XmlSerializer write the array as repeated Control elements with no wrapper.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomControlNS
{
    /// <summary>
    /// ResGetCustomControl
    /// </summary>
    public class ControlList
    {
	    private Common.ControlNS.Control[]
		    m_Control;
	    #region コンストラクタ
	    public ControlList()
	    {
		    m_Control = null;
	    }
	    #endregion
	    
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public ControlList Clone()
	    {
		    ControlList ret = new ControlList();
		    if( m_Control != null )
		    {
			    // The copy keeps the same length and slot positions; a null slot stays null
			    // because a new array starts filled with null.
			    ret.Control = new Common.ControlNS.Control[m_Control.Length];
			    for(int i=0 ; i<m_Control.Length ; i++)
			    {
				    if(m_Control[i] != null) ret.Control[i] = m_Control[i].Clone();
			    }
		    }
		
		    return ret;
	    }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ControlList obj)
	    {
		    if(obj !=null)
		    {
			    if(obj !=null)
			    {
				    if( ( m_Control == null && obj.Control != null ) || ( m_Control != null && obj.Control == null ) ) return false;
				    if( m_Control != null && obj.Control != null )
				    {
					    // Lengths must match before elements are compared pairwise by index, so
					    // the same controls in a different order are unequal.
					    if( m_Control.Length != obj.Control.Length ) return false;
					    for(int i=0 ; i<m_Control.Length ; i++)
					    {
						    if( ( m_Control[i] == null && obj.Control[i] != null ) || ( m_Control[i] != null && obj.Control[i] == null ) ) return false;
						    if( m_Control[i] != null && obj.Control[i] != null )
						    {
							    if( obj.Control[i].Equals( m_Control[i] ) == false ) return false;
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
        /// Control を配列の末尾に追加する（破壊メソッド）
        /// </summary>
        /// <param name="target">Control</param>
        /// <returns>追加後の配列インデックス。</returns>
        public int Add(Control target)
	    {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_Control == null) m_Control = new Common.ControlNS.Control[0];
            Common.ControlNS.Control[] temp = new Common.ControlNS.Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (m_Control[i] != null) temp[i] = m_Control[i].Clone();
            }
            // target is cloned without a null check, so it must not be null, and the list never
            // holds the caller's own instance. Example: with 2 elements the new array has 3 slots,
            // target's clone goes into slot 2 and 2 is returned.
            temp[this.m_Control.Length] = target.Clone();
            this.m_Control = temp;
            return this.m_Control.Length - 1;
        }

        /// <summary>
        /// 配列内のControlを配列インデックスを指定し削除する（破壊メソッド）
        /// </summary>
        /// <param name="target">配列インデックス</param>
        public void RemoveAt(int target)
	    {
            if (m_Control == null) return;
            // A null array or an index outside 0 to Length-1 leaves the list unchanged and raises
            // no error.
            if (target < 0 || target >= m_Control.Length) return;
            int j = 0;
            // Example: [a, b, c] with target 1 gives a 2-slot array; i=0 writes a clone of a to
            // slot 0, i=1 is skipped, and i=2 writes a clone of c to slot 1 through j.
            Common.ControlNS.Control[] temp = new Common.ControlNS.Control[this.m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (target == i) continue;
                if (m_Control[i] != null && j < temp.Length)
                {
                    temp[j] = m_Control[i].Clone();
                }
                // j advances even for a null element, so that slot stays null and later elements
                // keep their relative positions.
                j++;
            }
            this.m_Control = temp;
        }
	    /// <summary>
	    /// 配列要素数 
	    /// NumArrayElements=1
	    /// </summary>
	    public string ArraySize
        {
            get
            {
                if (m_Control == null)
                {
                    return "0";
                }
                else
                {
                    return m_Control.Length.ToString();
                }
            }
            // The setter discards its value; the count always comes from the array.
            set{ }
        }
	
	    /// <summary>
	    /// Control 
	    /// NumParameters=2
	    /// </summary>
        [System.Xml.Serialization.XmlElement("Control")]
        public Common.ControlNS.Control[] Control
	    {
		    get{ return this.m_Control; }
		    set{ this.m_Control = value; }
	    }
	    
    }
}
