using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Selection optional control is all selection optional control included in static.
    /// (Implementation of TypeDefine: StaticSelectionControl.)
    /// </summary>
    public class StaticSelectionControl
    {
        /// <summary>
        /// Setting value.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// The list type.
        /// </summary>
        private string m_ListType;
        /// <summary>
        /// Static selection detail information is maintained.
        /// (Implementation of TypeDefine: SelectionList.)
        /// </summary>
        private SelectionList m_SelectionList;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public StaticSelectionControl()
        {
            // m_Value and m_ListType keep their default of null; only the list is set here.
            m_SelectionList = null;
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="staticSelectionValue">Setting value.</param>
        /// <param name="listType">The list type.</param>
        /// <param name="selectionList">Static selection detail information is maintained.</param>
        public StaticSelectionControl(string staticSelectionValue, string listType, SelectionList selectionList)
        {
            // The argument name differs from the field it fills; it becomes Value.
            m_Value = staticSelectionValue;
            m_ListType = listType;
            // The selection list is stored by reference, not cloned.
            m_SelectionList = selectionList;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl ret = new StaticSelectionControl();
            ret.Value = this.m_Value;
            ret.ListType = this.m_ListType;
            // The selection list is deep-cloned only when present.
            if (this.m_SelectionList != null)
            {
                ret.SelectionList = this.m_SelectionList.Clone();
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(StaticSelectionControl obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Value and ListType are ordinal string comparisons in which null equals only null.
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
            {
                return false;
            }
            if ((this.m_ListType == null && obj.ListType != null) || (this.m_ListType != null && obj.ListType == null))
            {
                return false;
            }
            if (this.m_ListType != null && obj.ListType != null && !obj.ListType.Equals(this.m_ListType))
            {
                return false;
            }
            if ((this.m_SelectionList == null && obj.SelectionList != null) || (this.m_SelectionList != null && obj.SelectionList == null))
            {
                return false;
            }
            // This delegates to SelectionList.Equals for the nested detail.
            if (this.m_SelectionList != null && obj.SelectionList != null && !obj.SelectionList.Equals(this.m_SelectionList))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Setting value.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// The list type.
        /// </summary>
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        /// <summary>
        /// Static selection detail information is maintained.
        /// (Implementation of TypeDefine: SelectionList.)
        /// </summary>
        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }
}
