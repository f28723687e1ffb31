using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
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
