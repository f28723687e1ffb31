/*
 * Wraps one optional SelectionList, copying it through SelectionList.Clone and comparing it
 * through SelectionList.Equals. A null list stays null in the copy and matches only another null
 * list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class StaticMultipleSelectionControl
    {
		private SelectionList m_SelectionList;

		public StaticMultipleSelectionControl()
		{
			m_SelectionList = null;
		}

		public StaticMultipleSelectionControl Clone()
		{
			StaticMultipleSelectionControl StaticMultipleSelectionControl = new StaticMultipleSelectionControl();
			if(m_SelectionList != null)
			{
				StaticMultipleSelectionControl.SelectionList = m_SelectionList.Clone();
			}
			return StaticMultipleSelectionControl;
		}

		public bool Equals(StaticMultipleSelectionControl obj)
		{
			// A null argument returns false; otherwise the result depends only on the
			// SelectionList member.
			if(obj != null)
			{
				if((this.m_SelectionList == null && obj.SelectionList != null) || (this.m_SelectionList != null && obj.SelectionList == null))
				{
					return false;
				}
				if(this.m_SelectionList != null && obj.SelectionList != null && !obj.SelectionList.Equals(this.m_SelectionList))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// The setter keeps the caller's SelectionList reference rather than a copy.
		/// </summary>
		public SelectionList SelectionList
		{
			get { return m_SelectionList; }
			set { m_SelectionList = value; }
		}
	}
}
