/*
 * Holds the settings of one control as plain strings plus references to nested setting objects,
 * and gives callers a copy operation and a member-by-member comparison. Nothing is computed on
 * access: each property reads or writes its backing field directly, so a Control is built by
 * setting properties one by one after construction. Clone builds a fresh Control and fills all
 * twenty members, calling Clone on each nested object that is present. Equals walks the same
 * twenty members in declaration order and stops at the first difference. A member added to the
 * class must be added to both Clone and Equals, or copies and comparisons will silently ignore it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
	/// <summary>
	/// Controlに設定されているパラメータ値を持つクラス
	/// </summary>
	public class Control
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Control()
		{
			// All eleven reference-typed nested members start as null, and the string fields are
			// null by default, so a new Control has every property null. Clone relies on this: a
			// member the source lacks stays null in the copy because its copy step is skipped.
			m_Icon = null;
			m_CustomScreenUpdateSetting = null;
			m_StringControl = null;
			m_NumericControl = null;
			m_ToggleControl = null;
			m_DateAndTimeControl = null;
			m_TextControl = null;
			m_StaticSelectionControl = null;
			m_StaticMultipleSelectionControl = null;
			m_StringSelectionControl = null;
			m_SearchStringControl = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public Control Clone()
		{
			// The copy starts from the all-null state of the constructor, and each step below
			// fills exactly one member, so the result matches the source field for field.
			Control c = new Control();
			#region <<add property(Copy string)>>
			// Strings are assigned by reference, which is enough because .NET strings are
			// immutable and cannot be changed through either instance.
			c.Name = m_Name ;
			#endregion
			#region <<add property(Copy string)>>
			c.CustomName = m_CustomName ;
			#endregion
			#region <<add property(Copy string)>>
			c.Message = m_Message ;
			#endregion
			#region <<add property(Copy string)>>
			c.ShortMessage = m_ShortMessage ;
			#endregion
			#region <<add property(Copy string)>>
			c.ID = m_ID ;
			#endregion
			#region <<add property(Copy string)>>
			c.MeaningType = m_MeaningType ;
			#endregion
			#region <<add property(Copy string)>>
			c.UsageType = m_UsageType ;
			#endregion
			#region <<add property(Copy string)>>
			c.EditType = m_EditType ;
			#endregion
			#region <<add property(Copy class)>>
			// Each nested object is guarded for null before Clone is called on it; without the
			// guard a Control lacking that member would throw NullReferenceException while being
			// copied.
			if ( m_Icon != null )
			{
				// The copy receives the object returned by Icon.Clone rather than the source's own
				// reference.
				c.Icon = m_Icon.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_CustomScreenUpdateSetting != null )
			{
				// CustomScreenUpdateSetting.Clone creates a new instance carrying the same Enable
				// string, so changing Enable on the copy leaves the source unchanged.
				c.CustomScreenUpdateSetting = m_CustomScreenUpdateSetting.Clone();
			}
			#endregion
			#region <<add property(Copy string)>>
			// Type is copied as a string alongside the nine nested control members; nothing in
			// Control ties its value to which of those members are set, and any number of them may
			// be non-null.
			c.Type = m_Type ;
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StringControl != null )
			{
				c.StringControl = m_StringControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_NumericControl != null )
			{
				// NumericControl.Clone creates a new instance and copies its five strings, so the
				// clone does not share this object with the source.
				c.NumericControl = m_NumericControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_ToggleControl != null )
			{
				c.ToggleControl = m_ToggleControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_DateAndTimeControl != null )
			{
				// DateAndTimeControl.Clone creates a new instance, copies DisplayType and
				// DefaultType, and clones its Value only when that is non-null.
				c.DateAndTimeControl = m_DateAndTimeControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_TextControl != null )
			{
				c.TextControl = m_TextControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StaticSelectionControl != null )
			{
				c.StaticSelectionControl = m_StaticSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StaticMultipleSelectionControl != null )
			{
				c.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StringSelectionControl != null )
			{
				c.StringSelectionControl = m_StringSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_SearchStringControl != null )
			{
				// SearchStringControl.Clone creates a new instance, copies its strings, and clones
				// its ListButton when present.
				c.SearchStringControl = m_SearchStringControl.Clone();
			}
			#endregion
			// The source is not modified at any step, so Clone can be called repeatedly on the
			// same instance.
			return c;
		}

		/// <summary>
		/// 目的のオブジェクトが、現在のオブジェクトと等しいかどうかを決定します。 
		/// </summary>
		/// <param name="obj">判定するオブジェクト</param>
		/// <returns>
		/// true : obj属性の値がインスタンスの属性と全て一致する場合 : 引数objの属性の値のいずれかが、インスタンスの属性と一致しない場合
		/// </returns>
		public bool Equals(Control obj)
		{
			// This is an overload taking Control, not an override of object.Equals, so it only
			// runs when the compiler sees a Control-typed argument; a call through an object-typed
			// reference falls back to the inherited object.Equals.
			if ( obj != null )
			{
				// A member that is null on one side and set on the other is a mismatch; when both
				// are null the member counts as equal and the next member is checked. Example:
				// this.Name null and obj.Name "A" returns false here, while both null passes on.
				if ( (this.m_Name == null && obj.Name != null)
				 || (this.m_Name != null && obj.Name == null) )
				{
					return false;
				}
				if ( this.m_Name != null && obj.Name != null )
				{
					// string.Equals compares ordinally and case-sensitively, so Name "Abc" against
					// "abc" returns false.
					if ( ! obj.Name.Equals(this.m_Name))
					{
						return false;
					}
				}
				if ( (this.m_CustomName == null && obj.CustomName != null)
				 || (this.m_CustomName != null && obj.CustomName == null) )
				{
					return false;
				}
				if ( this.m_CustomName != null && obj.CustomName != null )
				{
					if ( ! obj.CustomName.Equals(this.m_CustomName))
					{
						return false;
					}
				}
				// Members are checked in declaration order with an immediate return, so only the
				// first difference is ever examined; later members are not read once one differs.
				if ( (this.m_Message == null && obj.Message != null)
				 || (this.m_Message != null && obj.Message == null) )
				{
					return false;
				}
				if ( this.m_Message != null && obj.Message != null )
				{
					if ( ! obj.Message.Equals(this.m_Message))
					{
						return false;
					}
				}
				if ( (this.m_ShortMessage == null && obj.ShortMessage != null)
				 || (this.m_ShortMessage != null && obj.ShortMessage == null) )
				{
					return false;
				}
				if ( this.m_ShortMessage != null && obj.ShortMessage != null )
				{
					if ( ! obj.ShortMessage.Equals(this.m_ShortMessage))
					{
						return false;
					}
				}
				if ( (this.m_ID == null && obj.ID != null)
				 || (this.m_ID != null && obj.ID == null) )
				{
					return false;
				}
				if ( this.m_ID != null && obj.ID != null )
				{
					if ( ! obj.ID.Equals(this.m_ID))
					{
						return false;
					}
				}
				if ( (this.m_MeaningType == null && obj.MeaningType != null)
				 || (this.m_MeaningType != null && obj.MeaningType == null) )
				{
					return false;
				}
				if ( this.m_MeaningType != null && obj.MeaningType != null )
				{
					if ( ! obj.MeaningType.Equals(this.m_MeaningType))
					{
						return false;
					}
				}
				if ( (this.m_UsageType == null && obj.UsageType != null)
				 || (this.m_UsageType != null && obj.UsageType == null) )
				{
					return false;
				}
				if ( this.m_UsageType != null && obj.UsageType != null )
				{
					if ( ! obj.UsageType.Equals(this.m_UsageType))
					{
						return false;
					}
				}
				if ( (this.m_EditType == null && obj.EditType != null)
				 || (this.m_EditType != null && obj.EditType == null) )
				{
					return false;
				}
				if ( this.m_EditType != null && obj.EditType != null )
				{
					if ( ! obj.EditType.Equals(this.m_EditType))
					{
						return false;
					}
				}
				// The nested comparisons call Equals on obj's member and pass this instance's
				// member as the argument, so the outcome depends on that type's own Equals.
				if ( (this.m_Icon == null && obj.Icon != null)
				 || (this.m_Icon != null && obj.Icon == null) )
				{
					return false;
				}
				if ( this.m_Icon != null && obj.Icon != null )
				{
					if ( ! obj.Icon.Equals(this.m_Icon))
					{
						return false;
					}
				}
				// CustomScreenUpdateSetting.Equals compares its single Enable string with the same
				// null handling used here.
				if ( (this.m_CustomScreenUpdateSetting == null && obj.CustomScreenUpdateSetting != null)
				 || (this.m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting == null) )
				{
					return false;
				}
				if ( this.m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting != null )
				{
					if ( ! obj.CustomScreenUpdateSetting.Equals(this.m_CustomScreenUpdateSetting))
					{
						return false;
					}
				}
				// Type is compared as a plain string after Icon and CustomScreenUpdateSetting,
				// matching the field order rather than the order of the properties' groups.
				if ( (this.m_Type == null && obj.Type != null)
				 || (this.m_Type != null && obj.Type == null) )
				{
					return false;
				}
				if ( this.m_Type != null && obj.Type != null )
				{
					if ( ! obj.Type.Equals(this.m_Type))
					{
						return false;
					}
				}
				if ( (this.m_StringControl == null && obj.StringControl != null)
				 || (this.m_StringControl != null && obj.StringControl == null) )
				{
					return false;
				}
				if ( this.m_StringControl != null && obj.StringControl != null )
				{
					if ( ! obj.StringControl.Equals(this.m_StringControl))
					{
						return false;
					}
				}
				if ( (this.m_NumericControl == null && obj.NumericControl != null)
				 || (this.m_NumericControl != null && obj.NumericControl == null) )
				{
					return false;
				}
				// NumericControl.Equals compares Value, DisplayType, InputType, Min and Max as
				// strings with the same null rules.
				if ( this.m_NumericControl != null && obj.NumericControl != null )
				{
					if ( ! obj.NumericControl.Equals(this.m_NumericControl))
					{
						return false;
					}
				}
				if ( (this.m_ToggleControl == null && obj.ToggleControl != null)
				 || (this.m_ToggleControl != null && obj.ToggleControl == null) )
				{
					return false;
				}
				if ( this.m_ToggleControl != null && obj.ToggleControl != null )
				{
					if ( ! obj.ToggleControl.Equals(this.m_ToggleControl))
					{
						return false;
					}
				}
				if ( (this.m_DateAndTimeControl == null && obj.DateAndTimeControl != null)
				 || (this.m_DateAndTimeControl != null && obj.DateAndTimeControl == null) )
				{
					return false;
				}
				if ( this.m_DateAndTimeControl != null && obj.DateAndTimeControl != null )
				{
					// DateAndTimeControl.Equals compares Value, then DisplayType, then
					// DefaultType, treating two nulls as equal for each.
					if ( ! obj.DateAndTimeControl.Equals(this.m_DateAndTimeControl))
					{
						return false;
					}
				}
				if ( (this.m_TextControl == null && obj.TextControl != null)
				 || (this.m_TextControl != null && obj.TextControl == null) )
				{
					return false;
				}
				if ( this.m_TextControl != null && obj.TextControl != null )
				{
					if ( ! obj.TextControl.Equals(this.m_TextControl))
					{
						return false;
					}
				}
				if ( (this.m_StaticSelectionControl == null && obj.StaticSelectionControl != null)
				 || (this.m_StaticSelectionControl != null && obj.StaticSelectionControl == null) )
				{
					return false;
				}
				if ( this.m_StaticSelectionControl != null && obj.StaticSelectionControl != null )
				{
					if ( ! obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl))
					{
						return false;
					}
				}
				if ( (this.m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null)
				 || (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null) )
				{
					return false;
				}
				if ( this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null )
				{
					if ( ! obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl))
					{
						return false;
					}
				}
				if ( (this.m_StringSelectionControl == null && obj.StringSelectionControl != null)
				 || (this.m_StringSelectionControl != null && obj.StringSelectionControl == null) )
				{
					return false;
				}
				if ( this.m_StringSelectionControl != null && obj.StringSelectionControl != null )
				{
					if ( ! obj.StringSelectionControl.Equals(this.m_StringSelectionControl))
					{
						return false;
					}
				}
				if ( (this.m_SearchStringControl == null && obj.SearchStringControl != null)
				 || (this.m_SearchStringControl != null && obj.SearchStringControl == null) )
				{
					return false;
				}
				if ( this.m_SearchStringControl != null && obj.SearchStringControl != null )
				{
					// SearchStringControl.Equals compares its six strings and its ListButton,
					// which in turn compares ID and Name.
					if ( ! obj.SearchStringControl.Equals(this.m_SearchStringControl))
					{
						return false;
					}
				}
				// Reached only when every one of the twenty members is equal or null on both
				// sides, so two freshly constructed Controls compare equal.
				return true;
			}
			// A null argument is never equal, even to a Control whose members are all null.
			return false;
		}
		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			// None of the setters validate input: null, empty or any other string is stored as
			// given and later takes part in Equals unchanged.
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// CustomName
		/// </summary>
		public string CustomName
		{
			get { return m_CustomName; }
			set { m_CustomName = value; }
		}
		/// <summary>
		/// Message
		/// </summary>
		public string Message
		{
			get { return m_Message; }
			set { m_Message = value; }
		}
		/// <summary>
		/// ShortMessage
		/// </summary>
		public string ShortMessage
		{
			get { return m_ShortMessage; }
			set { m_ShortMessage = value; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// MeaningType
		/// </summary>
		public string MeaningType
		{
			get { return m_MeaningType; }
			set { m_MeaningType = value; }
		}
		/// <summary>
		/// UsageType
		/// </summary>
		public string UsageType
		{
			get { return m_UsageType; }
			set { m_UsageType = value; }
		}
		/// <summary>
		/// EditType
		/// </summary>
		public string EditType
		{
			get { return m_EditType; }
			set { m_EditType = value; }
		}
		/// <summary>
		/// Icon
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS.Icon Icon
		{
			// The type is written fully qualified here and on its field, matching the using
			// directive for the IconNS namespace.
			get { return m_Icon; }
			set { m_Icon = value; }
		}
		/// <summary>
		/// CustomScreenUpdateSetting
		/// </summary>
		public CustomScreenUpdateSetting CustomScreenUpdateSetting
		{
			get { return m_CustomScreenUpdateSetting; }
			set { m_CustomScreenUpdateSetting = value; }
		}
		/// <summary>
		/// Type
		/// </summary>
		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
		/// <summary>
		/// StringControl
		/// </summary>
		public StringControl StringControl
		{
			// Setters for nested objects store the caller's reference, so later changes made
			// through that reference are visible through this Control; use Clone to get an
			// independent copy.
			get { return m_StringControl; }
			set { m_StringControl = value; }
		}
		/// <summary>
		/// NumericControl
		/// </summary>
		public NumericControl NumericControl
		{
			get { return m_NumericControl; }
			set { m_NumericControl = value; }
		}
		/// <summary>
		/// ToggleControl
		/// </summary>
		public ToggleControl ToggleControl
		{
			get { return m_ToggleControl; }
			set { m_ToggleControl = value; }
		}
		/// <summary>
		/// DateAndTimeControl
		/// </summary>
		public DateAndTimeControl DateAndTimeControl
		{
			get { return m_DateAndTimeControl; }
			set { m_DateAndTimeControl = value; }
		}
		/// <summary>
		/// TextControl
		/// </summary>
		public TextControl TextControl
		{
			get { return m_TextControl; }
			set { m_TextControl = value; }
		}
		/// <summary>
		/// StaticSelectionControl
		/// </summary>
		public StaticSelectionControl StaticSelectionControl
		{
			get { return m_StaticSelectionControl; }
			set { m_StaticSelectionControl = value; }
		}
		/// <summary>
		/// StaticMultipleSelectionControl
		/// </summary>
		public StaticMultipleSelectionControl StaticMultipleSelectionControl
		{
			get { return m_StaticMultipleSelectionControl; }
			set { m_StaticMultipleSelectionControl = value; }
		}
		/// <summary>
		/// StringSelectionControl
		/// </summary>
		public StringSelectionControl StringSelectionControl
		{
			get { return m_StringSelectionControl; }
			set { m_StringSelectionControl = value; }
		}
		/// <summary>
		/// SearchStringControl
		/// </summary>
		public SearchStringControl SearchStringControl
		{
			get { return m_SearchStringControl; }
			set { m_SearchStringControl = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Each property has exactly one backing field; Clone and Equals read the fields directly,
		/// while on the other instance they go through the properties.
		/// </summary>
		private string m_Name ;
		#endregion
		#region <<add property(member variable)>>
		private string m_CustomName ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Message ;
		#endregion
		#region <<add property(member variable)>>
		private string m_ShortMessage ;
		#endregion
		#region <<add property(member variable)>>
		private string m_ID ;
		#endregion
		#region <<add property(member variable)>>
		private string m_MeaningType ;
		#endregion
		#region <<add property(member variable)>>
		private string m_UsageType ;
		#endregion
		#region <<add property(member variable)>>
		private string m_EditType ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// Nested members are null until assigned; Clone and Equals treat null as a valid absent
		/// state rather than an error.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS.Icon m_Icon ;
		#endregion
		#region <<add property(member variable)>>
		private CustomScreenUpdateSetting m_CustomScreenUpdateSetting ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Type ;
		#endregion
		#region <<add property(member variable)>>
		private StringControl m_StringControl ;
		#endregion
		#region <<add property(member variable)>>
		private NumericControl m_NumericControl ;
		#endregion
		#region <<add property(member variable)>>
		private ToggleControl m_ToggleControl ;
		#endregion
		#region <<add property(member variable)>>
		private DateAndTimeControl m_DateAndTimeControl ;
		#endregion
		#region <<add property(member variable)>>
		private TextControl m_TextControl ;
		#endregion
		#region <<add property(member variable)>>
		private StaticSelectionControl m_StaticSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private StaticMultipleSelectionControl m_StaticMultipleSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private StringSelectionControl m_StringSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private SearchStringControl m_SearchStringControl ;
		#endregion
		#endregion
	}
}
