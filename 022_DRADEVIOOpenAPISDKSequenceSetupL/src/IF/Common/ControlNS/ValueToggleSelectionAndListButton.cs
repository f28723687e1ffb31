/*
 * Holds four small value types used by controls: a date and time split into string parts with an
 * optional TimeZone2, a toggle value with its button names, a string selection with an optional
 * ListButton, and the ListButton itself. Each type has a deep Clone and an Equals that walks its
 * fields in order. Null matches only null, and strings are compared ordinally.
 * StringSelectionControl nests ListButton and Value nests TimeZone2, and both leave copying and
 * comparing the nested object to that type's own methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
	/// <summary>
	/// The class of Value.
	/// </summary>
	public class Value
	{
		#region member valiable
		/// <summary>
		/// The date and time parts are kept as strings, so no range or calendar check is made.
		/// Equals compares the text, so a Month of "3" and one of "03" differ.
		/// </summary>
		private string m_Year;
		private string m_Month;
		private string m_Day;
		private string m_Hour;
		private string m_Minute;
		/// <summary>
		/// TimeZone2 is the only nested object in Value. Clone and Equals go through its own
		/// methods.
		/// </summary>
		private TimeZone2 m_TimeZone2;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public Value()
		{
			m_TimeZone2=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public Value(string year,string month,string day,string hour,string minute,TimeZone2 timeZone2)
		{
			// The parts are stored as given. The TimeZone2 object is kept by reference, not
			// cloned.
			m_Year=year;
			m_Month=month;
			m_Day=day;
			m_Hour=hour;
			m_Minute=minute;
			m_TimeZone2=timeZone2;
		}

		#endregion

		/// <summary>
		/// Strings are shared with the source and TimeZone2 is copied through its Clone, so the
		/// copy and the source can be changed independently.
		/// </summary>
		public Value Clone()
		{
			Value ret=new Value();
			ret.Year=m_Year;
			ret.Month=m_Month;
			ret.Day=m_Day;
			ret.Hour=m_Hour;
			ret.Minute=m_Minute;
			if(m_TimeZone2!=null)
			{
				ret.TimeZone2=m_TimeZone2.Clone();
			}

			return ret;
		}

		/// <summary>
		/// The method to compare two Value.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(Value obj)
		{
			// A null argument gives false. Otherwise the six fields are checked in order, and the
			// first mismatch ends the walk.
			if (obj != null)
			{
				//Year
				if ((this.m_Year == null && obj.Year != null)
					|| (this.m_Year != null && obj.Year == null))
				{
					return false;
				}
				else if (this.m_Year != null && obj.Year != null
					&& !obj.Year.Equals(this.m_Year))
				{
					return false;
				}

				//Month
				if ((this.m_Month == null && obj.Month != null)
					|| (this.m_Month != null && obj.Month == null))
				{
					return false;
				}
				else if (this.m_Month != null && obj.Month != null
					&& !obj.Month.Equals(this.m_Month))
				{
					return false;
				}

				//Day
				if ((this.m_Day == null && obj.Day != null)
					|| (this.m_Day != null && obj.Day == null))
				{
					return false;
				}
				else if (this.m_Day != null && obj.Day != null
					&& !obj.Day.Equals(this.m_Day))
				{
					return false;
				}

				//Hour
				if ((this.m_Hour == null && obj.Hour != null)
					|| (this.m_Hour != null && obj.Hour == null))
				{
					return false;
				}
				else if (this.m_Hour != null && obj.Hour != null
					&& !obj.Hour.Equals(this.m_Hour))
				{
					return false;
				}

				//Minute
				if ((this.m_Minute == null && obj.Minute != null)
					|| (this.m_Minute != null && obj.Minute == null))
				{
					return false;
				}
				else if (this.m_Minute != null && obj.Minute != null
					&& !obj.Minute.Equals(this.m_Minute))
				{
					return false;
				}

				//TimeZone2
				if ((this.m_TimeZone2 == null && obj.TimeZone2 != null)
					|| (this.m_TimeZone2 != null && obj.TimeZone2 == null))
				{
					return false;
				}
				else if (this.m_TimeZone2 != null && obj.TimeZone2 != null
					&& !obj.TimeZone2.Equals(this.m_TimeZone2))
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

		#region Public function
			
		
		/// <summary>
		/// Get/set Year
		/// </summary>
		public string Year
		{
			set
			{
				m_Year = value;
			}
			get
			{
				return m_Year;
			}
		}
		
		/// <summary>
		/// Get/set Month
		/// </summary>
		public string Month
		{
			set
			{
				m_Month = value;
			}
			get
			{
				return m_Month;
			}
		}
		
		/// <summary>
		/// Get/set Day
		/// </summary>
		public string Day
		{
			set
			{
				m_Day = value;
			}
			get
			{
				return m_Day;
			}
		}
		
		/// <summary>
		/// Get/set Hour
		/// </summary>
		public string Hour
		{
			set
			{
				m_Hour = value;
			}
			get
			{
				return m_Hour;
			}
		}
		
		/// <summary>
		/// Get/set Minute
		/// </summary>
		public string Minute
		{
			set
			{
				m_Minute = value;
			}
			get
			{
				return m_Minute;
			}
		}
		
		/// <summary>
		/// Get/set TimeZone2
		/// </summary>
		public TimeZone2 TimeZone2
		{
			set
			{
				m_TimeZone2 = value;
			}
			get
			{
				return m_TimeZone2;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// The class of ToggleControl.
	/// </summary>
	public class ToggleControl
	{
		#region member valiable
		/// <summary>
		/// The toggle value is a string, not a bool. Equals compares its text, so "true" and "True"
		/// differ.
		/// </summary>
		private string m_Value;
		private string m_TrueButtonName;
		private string m_FalseButtonName;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public ToggleControl()
		{
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public ToggleControl(string toggleValue,string trueButtonName,string falseButtonName)
		{
			m_Value=toggleValue;
			m_TrueButtonName=trueButtonName;
			m_FalseButtonName=falseButtonName;
		}

		#endregion
		
		/// <summary>
		/// All three fields are strings, so copying their references gives a full, independent
		/// copy.
		/// </summary>
		public ToggleControl Clone()
		{
			ToggleControl ret=new ToggleControl();
			ret.Value=m_Value;
			ret.TrueButtonName=m_TrueButtonName;
			ret.FalseButtonName=m_FalseButtonName;

			return ret;
		}

		/// <summary>
		/// The method to compare two ToggleControl.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(ToggleControl obj)
		{
			// Two ToggleControls with every field unset are equal, and a null argument is not.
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

				//TrueButtonName
				if ((this.m_TrueButtonName == null && obj.TrueButtonName != null)
					|| (this.m_TrueButtonName != null && obj.TrueButtonName == null))
				{
					return false;
				}
				else if (this.m_TrueButtonName != null && obj.TrueButtonName != null
					&& !obj.TrueButtonName.Equals(this.m_TrueButtonName))
				{
					return false;
				}

				//FalseButtonName
				if ((this.m_FalseButtonName == null && obj.FalseButtonName != null)
					|| (this.m_FalseButtonName != null && obj.FalseButtonName == null))
				{
					return false;
				}
				else if (this.m_FalseButtonName != null && obj.FalseButtonName != null
					&& !obj.FalseButtonName.Equals(this.m_FalseButtonName))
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
		/// Get/set TrueButtonName
		/// </summary>
		public string TrueButtonName
		{
			set
			{
				m_TrueButtonName = value;
			}
			get
			{
				return m_TrueButtonName;
			}
		}
		
		/// <summary>
		/// Get/set FalseButtonName
		/// </summary>
		public string FalseButtonName
		{
			set
			{
				m_FalseButtonName = value;
			}
			get
			{
				return m_FalseButtonName;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// The class of StringSelectionControl.
	/// </summary>
	public class StringSelectionControl
	{
		#region member valiable
		/// <summary>
		/// The selected value and the Min and Max bounds are all strings. This class neither parses
		/// the value nor checks it against the bounds.
		/// </summary>
		private string m_Value;
		private string m_ListType;
		/// <summary>
		/// ListButton is the only nested object here, and it may be null.
		/// </summary>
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
			m_ListButton=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public StringSelectionControl(string stringSelectionValue,string listType,ListButton listButton,string keyBoardType,string min,string max)
		{
			// The listButton argument is stored by reference, so an independent copy needs Clone.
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
			// A null ListButton stays null in the copy. Otherwise it is replaced by
			// ListButton.Clone.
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
			// Fields are compared in declaration order: Value, ListType, ListButton, KeyBoardType,
			// Min, Max. The first mismatch returns false.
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

	/// <summary>
	/// The class of ListButton.
	/// </summary>
	public class ListButton
	{
		#region member valiable
		/// <summary>
		/// Both ID and Name are compared, so two buttons with the same ID but different names are
		/// not Equals.
		/// </summary>
		private string m_ID;
		private string m_Name;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public ListButton()
		{
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public ListButton(string iD,string name)
		{
			m_ID=iD;
			m_Name=name;
		}

		#endregion
		/// <summary>
		/// Both fields are strings, so copying their references gives an independent copy.
		/// </summary>
		public ListButton Clone()
		{
			ListButton ret=new ListButton();
			ret.ID=m_ID;
			ret.Name=m_Name;

			return ret;
		}

		/// <summary>
		/// The method to compare two ListButton.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(ListButton obj)
		{
			// A null argument is never equal, and fields unset on both sides match.
			if (obj != null)
			{
				//ID
				if ((this.m_ID == null && obj.ID != null)
					|| (this.m_ID != null && obj.ID == null))
				{
					return false;
				}
				else if (this.m_ID != null && obj.ID != null
					&& !obj.ID.Equals(this.m_ID))
				{
					return false;
				}

				//Name
				if ((this.m_Name == null && obj.Name != null)
					|| (this.m_Name != null && obj.Name == null))
				{
					return false;
				}
				else if (this.m_Name != null && obj.Name != null
					&& !obj.Name.Equals(this.m_Name))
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

		#region Public function
			
		
		/// <summary>
		/// Get/set ID
		/// </summary>
		public string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}
		
		/// <summary>
		/// Get/set Name
		/// </summary>
		public string Name
		{
			set
			{
				m_Name = value;
			}
			get
			{
				return m_Name;
			}
		}
		
		#endregion
	}
}
