/*
 * Describes a selection control by a value list, a list type string and a selection list, with a
 * deep copy and a member-wise comparison. The two list members are other types whose own Clone and
 * Equals are called, so copying and comparing this object depend on them; ListType is a plain
 * string. The default constructor leaves all three members null, and Clone and Equals both handle
 * null members.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
	/// <summary>
	/// class StaticMultipleSelectionControl
	/// </summary>
	public class StaticMultipleSelectionControl
	{
		#region Field
		/// <summary>ValueList</summary>
		ValueList m_ValueList;
		/// <summary>ListType</summary>
		string m_ListType;
		/// <summary>SelectionList</summary>
		SelectionList m_SelectionList;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public StaticMultipleSelectionControl()
		{
			m_ValueList = null;
			m_SelectionList = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "valueList">valueList</param>
		/// <param "listType">listType</param>
		/// <param "selectionList">selectionList</param>
		public StaticMultipleSelectionControl(
				ValueList valueList, 
				string listType, 
				SelectionList selectionList)
		{
			m_ValueList = valueList;
			m_ListType = listType;
			m_SelectionList = selectionList;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>StaticMultipleSelectionControl</returns>
		public StaticMultipleSelectionControl Clone()
		{
			// The list members are copied through their own Clone, so the new control does not
			// share them with this one. A null member is skipped and stays null in the copy,
			// because the default constructor sets it so.
			StaticMultipleSelectionControl obj = new StaticMultipleSelectionControl();

			if(m_ValueList != null)
			{
				obj.ValueList = m_ValueList.Clone();
			}
			obj.ListType = m_ListType;
			if(m_SelectionList != null)
			{
				obj.SelectionList = m_SelectionList.Clone();
			}
			return obj;
		}

		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">StaticMultipleSelectionControl</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(StaticMultipleSelectionControl obj)
		{
			// Each member follows the same null rule: both null matches, and exactly one null
			// fails. Otherwise the argument's member Equals is called with this object's member.
			// The checks run ValueList, ListType, SelectionList in that order and stop at the
			// first difference.
			bool ret = false;

			if(obj != null)
			{
				if(m_ValueList == null && obj.ValueList != null ||
					m_ValueList != null && obj.ValueList == null)
				{
					return false;
				}
				if(m_ValueList != null && obj.ValueList != null &&
					!obj.ValueList.Equals(m_ValueList))
				{
					return false;
				}
				if(m_ListType == null && obj.ListType != null ||
					m_ListType != null && obj.ListType == null)
				{
					return false;
				}
				if(m_ListType != null && obj.ListType != null &&
					!obj.ListType.Equals(m_ListType))
				{
					return false;
				}
				if(m_SelectionList == null && obj.SelectionList != null ||
					m_SelectionList != null && obj.SelectionList == null)
				{
					return false;
				}
				if(m_SelectionList != null && obj.SelectionList != null &&
					!obj.SelectionList.Equals(m_SelectionList))
				{
					return false;
				}
				ret = true;
			}
			return ret;
		}

		#endregion

		#region Properties
		/// <summary>
		/// ValueList
		/// </summary>
		public ValueList ValueList
		{
			get {return m_ValueList;}
			set {m_ValueList = value;}
		}
		/// <summary>
		/// ListType
		/// </summary>
		public string ListType
		{
			get {return m_ListType;}
			set {m_ListType = value;}
		}
		/// <summary>
		/// SelectionList
		/// </summary>
		public SelectionList SelectionList
		{
			get {return m_SelectionList;}
			set {m_SelectionList = value;}
		}
		#endregion

	}
}
