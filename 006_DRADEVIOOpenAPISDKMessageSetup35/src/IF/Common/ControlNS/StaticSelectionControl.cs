using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
	/// <summary>
	/// Class for StaticSelectionControl.
	/// </summary>
    public class StaticSelectionControl
    {
		/// <summary>
		/// Function Value.
		/// </summary>
		private string m_Value;

		/// <summary>
		/// ListType
		/// </summary>
		/// <remarks>
		///  Enum:SingleSelection:MultiSelection
		///  missing:*:*:SingleSelection
		///  XML DEFAULT:*:*:None
		/// </remarks>
		private string m_ListType;

		private SelectionList m_SelectionList;

		/// <summary>
		/// Constructor of StaticSelectionControl
		/// </summary>
		public StaticSelectionControl()
        {
            this.m_SelectionList = null;
        }

		/// <summary>
		/// The function to make Clone of StaticSelectionControl Class object.
		/// </summary>
		/// <returns>The clone of StaticSelectionControl Class object.</returns>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl obj = new StaticSelectionControl();
            
            obj.Value = m_Value;
            
            obj.ListType = m_ListType;
            
            if (this.m_SelectionList != null)
            {
                obj.SelectionList = this.m_SelectionList.Clone();
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">StaticSelectionControl class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(StaticSelectionControl obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if ((this.m_Value != null && obj.Value != null) && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                // ListType is compared as raw text, so a null ListType does not equal
                // "SingleSelection" even though the field's remark names SingleSelection as the
                // value when it is missing.
                if ((this.m_ListType == null && obj.ListType != null) || (this.m_ListType != null && obj.ListType == null))
                {
                    return false;
                }
                if ((this.m_ListType != null && obj.ListType != null) && !obj.ListType.Equals(this.m_ListType))
                {
                    return false;
                }
                // The check where only one side is null runs first so that SelectionList.Equals is
                // never called on null.
                if ((this.m_SelectionList == null && obj.SelectionList != null) || (this.m_SelectionList != null && obj.SelectionList == null))
                {
                    return false;
                }
                if ((this.m_SelectionList != null && obj.SelectionList != null) && !obj.SelectionList.Equals(this.m_SelectionList))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_Value.
		/// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

		/// <summary>
		/// Member of m_ListType.
		/// </summary>
        public string ListType
        {
            get
            {
                return this.m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }

		/// <summary>
		/// Member of m_SelectionList.
		/// </summary>
        public SelectionList SelectionList
        {
            get
            {
                return this.m_SelectionList;
            }
            set
            {
                this.m_SelectionList = value;
            }
        }

    }
}
