/*
 * Wraps a ControlState array for XML serialization, where a null array stands for an empty list.
 * Add and RemoveAt never change the array in place. Each builds a new array filled with clones of
 * the kept elements, so references handed out earlier still point at the old objects.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS {
	/// <summary>
	/// collection of ControlState
	/// </summary>
	public class ControlStateList {
		private ControlState[] m_ControlState;
	
		/// <summary>
		/// default constructor
		/// </summary>
		public ControlStateList() {
			m_ControlState = null;
		}

		/// <summary>
		/// constructor with value
		/// </summary>
		public ControlStateList(ControlState[] controlState) {
			m_ControlState = controlState;
		}

		/// <summary>
		/// deep copy
		/// </summary>
		public ControlStateList Clone() {
			ControlStateList ret = new ControlStateList();
			if( m_ControlState != null) {
				// Null slots stay null in the copy; every other element is copied through its own
				// Clone.
				ret.ControlState = new ControlState[m_ControlState.Length];
				for(int i = 0; i < m_ControlState.Length; i++) {
					if( m_ControlState[i] != null ) {
						ret.ControlState[i] = m_ControlState[i].Clone();
					}
				}
			}			
			return ret;
		}

		public bool Equals(ControlStateList obj) {
			if (obj != null){
				if (obj != null){
					if (m_ControlState == null && obj.ControlState != null
						|| m_ControlState != null && obj.ControlState == null){
						return false;
					}
					if (m_ControlState != null && obj.ControlState != null) {
						// Elements are compared position by position, so the same states in a
						// different order are unequal.
						if (m_ControlState.Length != obj.ControlState.Length) {
							return false;
						}
						for (int i = 0; i < m_ControlState.Length; i++){
							if ( m_ControlState[i] == null && obj.ControlState[i] != null
							  || m_ControlState[i] != null && obj.ControlState[i] == null){
								return false;
							}
							if ( m_ControlState[i] != null && obj.ControlState[i] != null 
						      && !obj.ControlState[i].Equals( m_ControlState[i] ) ){
								return false;
							}
						}
					}
				}
				else {
					return false;
				}
				return true;
			}
			else {
				return false ;
			}
		}
	
		public int Add(ControlState target) {
			if( m_ControlState == null ) {
				m_ControlState = new ControlState[0];
			}
			ControlState[] newSizeArray = new ControlState[m_ControlState.Length + 1];
			for(int i = 0; i < m_ControlState.Length; i++) {
				if( m_ControlState[i] != null ) {
					newSizeArray[i] = m_ControlState[i].Clone();
				}
			}
			// The list stores a clone, so later changes to target don't reach it, and target must
			// not be null because its Clone is called. With two elements, the new array has three,
			// target's clone goes to index 2, and 2 is returned.
			newSizeArray[m_ControlState.Length] = target.Clone();
			m_ControlState = newSizeArray;	
			return m_ControlState.Length - 1;
		}

		public void RemoveAt(int target) {
			if(m_ControlState == null){
				return;
			}
			// A null array or an out-of-range index returns without change and without throwing.
			if(target < 0 || target >= m_ControlState.Length){
				return;
			}
			int index = 0;
			ControlState[] newSizeArray = new ControlState[m_ControlState.Length - 1];
			for(int i = 0; i < m_ControlState.Length; i++) {
				// Removing index 1 from three elements copies items 0 and 2 into slots 0 and 1 of
				// a two-element array.
				if( target != i ){
					if(m_ControlState[i] != null && index < newSizeArray.Length) {
						newSizeArray[index] = m_ControlState[i].Clone();
					}
					index++;
				}
			}
			m_ControlState = newSizeArray;
		}
		/// <summary>
		/// get size of list
		/// </summary>
		public string ArraySize {
			get {
				if (m_ControlState == null){
					return "0";
				}
				else{
					return m_ControlState.Length.ToString(); 
				}
			}
			// Assignments are discarded; the value always comes from the array's length.
			set{
			}
		}

		/// <summary>
		/// element of ControlState
		/// </summary>
		[XmlElement("ControlState")]
		public ControlState[] ControlState {
			get { return m_ControlState; }
			set { m_ControlState = value; }
		}
	}

}
