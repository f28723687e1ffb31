/*
 * Combines a selected value and list type with a ListButton and the same kind of keyboard-type and
 * Min/Max strings as StringControl, so one object can describe a selectable text field. Instances
 * are filled either all at once through the six-argument constructor or field by field through the
 * properties. Clone copies string references directly and duplicates the ListButton through its
 * own Clone. Equals checks Value, ListType, ListButton, KeyBoardType, Min and Max in that order
 * and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
	/// <summary>
	/// The class of StringSelectionControl.
	/// </summary>
	public class StringSelectionControl
	{
		#region member valiable
		private string m_Value;
		private string m_ListType;
		private ListButton m_ListButton;
		private string m_KeyBoardType;
		private string m_Min;
		private string m_Max;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public StringSelectionControl()
		{
			// Only the ListButton is set explicitly; the string fields are left at their default
			// of null.
			m_ListButton=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public StringSelectionControl(string stringSelectionValue,string listType,ListButton listButton,string keyBoardType,string min,string max)
		{
			// The arguments are stored as given; listButton is not cloned, so the caller and this
			// object share that instance.
			m_Value=stringSelectionValue;
			m_ListType=listType;
			m_ListButton=listButton;
			m_KeyBoardType=keyBoardType;
			m_Min=min;
			m_Max=max;
		}

		#endregion
		
		public StringSelectionControl Clone()
		{
			StringSelectionControl ret=new StringSelectionControl();
			ret.Value=m_Value;
			ret.ListType=m_ListType;
			// A null ListButton stays null in the copy; a non-null one is replaced by the result
			// of its Clone rather than shared by reference.
			if(m_ListButton!=null)
			{
				ret.ListButton=m_ListButton.Clone();
			}
			ret.KeyBoardType=m_KeyBoardType;
			ret.Min=m_Min;
			ret.Max=m_Max;

			return ret;
		}

		/// <summary>
		/// The method to compare two StringSelectionControl.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(StringSelectionControl obj)
		{
			// Returns false for a null argument. Each field must be null on both sides or non-null
			// and equal, with strings compared ordinally and case-sensitively.
			if (obj != null)
			{
				//Value
				if ((this.m_Value == null && obj.Value != null)
					|| (this.m_Value != null && obj.Value == null))
				{
					return false;
				}
				else if (this.m_Value != null && obj.Value != null
					&& !obj.Value.Equals(this.m_Value))
				{
					return false;
				}

				//ListType
				if ((this.m_ListType == null && obj.ListType != null)
					|| (this.m_ListType != null && obj.ListType == null))
				{
					return false;
				}
				else if (this.m_ListType != null && obj.ListType != null
					&& !obj.ListType.Equals(this.m_ListType))
				{
					return false;
				}

				//ListButton
				if ((this.m_ListButton == null && obj.ListButton != null)
					|| (this.m_ListButton != null && obj.ListButton == null))
				{
					return false;
				}
				else if (this.m_ListButton != null && obj.ListButton != null
					&& !obj.ListButton.Equals(this.m_ListButton))
				{
					return false;
				}

				//KeyBoardType
				if ((this.m_KeyBoardType == null && obj.KeyBoardType != null)
					|| (this.m_KeyBoardType != null && obj.KeyBoardType == null))
				{
					return false;
				}
				else if (this.m_KeyBoardType != null && obj.KeyBoardType != null
					&& !obj.KeyBoardType.Equals(this.m_KeyBoardType))
				{
					return false;
				}

				//Min
				if ((this.m_Min == null && obj.Min != null)
					|| (this.m_Min != null && obj.Min == null))
				{
					return false;
				}
				else if (this.m_Min != null && obj.Min != null
					&& !obj.Min.Equals(this.m_Min))
				{
					// Min and Max are compared as text, so "1" and "01" count as different.
					return false;
				}

				//Max
				if ((this.m_Max == null && obj.Max != null)
					|| (this.m_Max != null && obj.Max == null))
				{
					return false;
				}
				else if (this.m_Max != null && obj.Max != null
					&& !obj.Max.Equals(this.m_Max))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			// Reached only when all six fields matched.
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Value
		/// </summary>
		public string Value
		{
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
		
		/// <summary>
		/// Get/set ListType
		/// </summary>
		public string ListType
		{
			set
			{
				m_ListType = value;
			}
			get
			{
				return m_ListType;
			}
		}
		
		/// <summary>
		/// Get/set ListButton
		/// </summary>
		public ListButton ListButton
		{
			set
			{
				m_ListButton = value;
			}
			// Returns the stored instance, not a copy, so changes made through it alter this
			// control.
			get
			{
				return m_ListButton;
			}
		}
		
		/// <summary>
		/// Get/set KeyBoardType
		/// </summary>
		public string KeyBoardType
		{
			set
			{
				m_KeyBoardType = value;
			}
			get
			{
				return m_KeyBoardType;
			}
		}
		
		/// <summary>
		/// Get/set Min
		/// </summary>
		public string Min
		{
			set
			{
				m_Min = value;
			}
			get
			{
				return m_Min;
			}
		}
		
		/// <summary>
		/// Get/set Max
		/// </summary>
		public string Max
		{
			set
			{
				m_Max = value;
			}
			get
			{
				return m_Max;
			}
		}
		
		#endregion
	}
}
