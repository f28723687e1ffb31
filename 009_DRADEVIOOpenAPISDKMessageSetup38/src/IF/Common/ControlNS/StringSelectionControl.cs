/*
 * Describes a string input that can also pick from a list: the value, the list type, an optional
 * ListButton, the keyboard type and the min/max limits. Clone gives a copy whose ListButton is a
 * separate object, so renaming the button on one side does not change the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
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
			// The list button is optional. Null here means there is no button, and Clone keeps it
			// that way.
			m_ListButton=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public StringSelectionControl(string stringSelectionValue,string listType,ListButton listButton,string keyBoardType,string min,string max)
		{
			// The six-argument constructor stores its arguments without any checks. The value
			// comes first and the ListButton third, matching the order of the fields.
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
			// ListButton.Clone copies the ID and Name into a new ListButton. Only a present button
			// is cloned, and a null one stays null in the result.
			if(m_ListButton!=null)
			{
				ret.ListButton=m_ListButton.Clone();
			}
			ret.KeyBoardType=m_KeyBoardType;
			ret.Min=m_Min;
			ret.Max=m_Max;

			return ret;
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
