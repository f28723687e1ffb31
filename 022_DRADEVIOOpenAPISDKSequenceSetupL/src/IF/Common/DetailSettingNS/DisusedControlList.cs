/*
 * Wraps an array of Control objects that XML serialization writes as repeated Control elements,
 * and offers Clone, element-wise Equals, Add and RemoveAt. Add and RemoveAt never resize in place:
 * each builds a new array and clones every kept element. Arrays or elements obtained earlier
 * through the Control property therefore no longer belong to this list. ArraySize reports the
 * element count as text and ignores assignments.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{

	/// <summary>
	/// Control設定クラス
	/// </summary>
	public class DisusedControlList
	{

		private Common.ControlNS.Control[] m_Control;

		/// <summary>
		/// デフォルトコンストラクタ
	    /// <returns>なし</returns>
	    /// </summary>
		public DisusedControlList()
		{
			m_Control=null;

		}


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DisusedControlList(
			Common.ControlNS.Control[] control
			)
		{
			// The caller's array is stored without copying, so later changes to that array show up
			// here.
			this.m_Control = control;

		}

		
		/// <summary>
		/// クローン生成
		/// </summary>
		/// <returns>DisusedControlListクラス</returns>
		public DisusedControlList Clone()
		{
			DisusedControlList temp=new DisusedControlList();
			if(this.m_Control!=null){
				// The copy has the same length. Null slots stay null, so positions match the
				// source.
				temp.Control= new Common.ControlNS.Control[this.m_Control.Length];
				for(int i=0;i<this.m_Control.Length;i++){
					if(this.m_Control[i]!=null){
						temp.Control[i]=this.m_Control[i].Clone();
					}
				}
			}
			return temp;
		}


		
		/// <summary>
		/// 内容一致比較処理
		/// </summary>
        /// <param name="obj">DisusedControlListクラス</param>
		/// <returns>true:一致、false：不一致</returns>
		public bool Equals(DisusedControlList obj)
		{
			if(obj!=null){
        if(obj!=null){
          if((this.m_Control==null && obj.Control!=null)||
             (this.m_Control!=null && obj.Control==null)){
             return false;
          }
          if(this.m_Control!=null && obj.Control!=null){
            // Lists of different lengths never match. Two elements against three returns false
            // before any element is compared.
            if( this.m_Control.Length !=obj.Control.Length){
              return false;
            }
            for(int i=0;i<this.m_Control.Length;i++){
              if((this.m_Control[i]==null && obj.Control[i]!=null)||
                 (this.m_Control[i]!=null && obj.Control[i]==null)){
                 return false;
              }
              // Each element pair is compared by calling Equals on the other list's element. Null
              // is equal only to null at the same position.
              if((this.m_Control[i]!=null && obj.Control[i]!=null)&&
                  !obj.Control[i].Equals(this.m_Control[i])
                  ){
                return false;
              }
            }
          }
        }else{
          return false;
        }
				return true;
			}
			return false;
		}


		/// <summary>
		/// Add処理
		/// </summary>
		public int Add(Common.ControlNS.Control target){
			// A null array is treated as empty, so the first Add produces a one-element array and
			// returns 0.
			if(m_Control == null){
				m_Control = new Common.ControlNS.Control[0];
			}

			Common.ControlNS.Control[] temp = new Common.ControlNS.Control[m_Control.Length+1];
			for(int i=0;i<m_Control.Length;i++){
				if (m_Control[i] != null){
					temp[i] = m_Control[i].Clone();
				}
			}
			// Stores a clone of the argument, so later edits to the caller's object do not reach
			// the list. A null argument throws here.
			temp[m_Control.Length] = target.Clone();
			m_Control = temp;
			// Returns the new element's index. Adding to a two-element list returns 2.
			return m_Control.Length-1;
		}

		/// <summary>
		/// Remove処理
		/// </summary>
		public void RemoveAt(int target){
			if(m_Control == null){
				return;
			}
			// Negative or too-large indexes return silently without throwing, and the array is
			// left unchanged.
			if(target < 0){
				return;
			}
			if(target >= m_Control.Length){
				return;
			}
			
			// j is the next free slot in the shorter array. For three elements with target 1,
			// index 0 goes to slot 0 and index 2 goes to slot 1.
			int j=0;
			Common.ControlNS.Control[] temp = new Common.ControlNS.Control[m_Control.Length-1];
			for(int i=0;i<m_Control.Length;i++){
				if(target != i){
					if((m_Control[i] != null)&&(j < temp.Length))
					{
						temp[j] = m_Control[i].Clone();
					}
					// j advances even for null elements, so a null keeps its place as an empty
					// slot.
					j++;
				}
			}
			m_Control = temp;
		}


		/// <summary>
		/// 直列化専用
		/// </summary>
		public string ArraySize{
			// Assigned values are discarded; the getter always derives the count from the array.
			set{}
			get{
					if(m_Control == null){
						// A null array reports "0", the same as an empty one.
						return "0";
					}
					return m_Control.Length.ToString();
				}
		}

        /// <summary>
		/// Control設定クラス
        /// </summary>
		[XmlElement("Control")]
		public Common.ControlNS.Control[] Control
		{
			set{m_Control = value;}
			get{return m_Control;}
		}
    }
}
