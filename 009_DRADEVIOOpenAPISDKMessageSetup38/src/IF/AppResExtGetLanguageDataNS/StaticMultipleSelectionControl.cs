/*
 * Wraps one SelectionList reference, null after construction and until set. There is no copy
 * method, so assigning it shares the list with its original holder.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
    public class StaticMultipleSelectionControl
    {
		private SelectionList m_SelectionList;

		public StaticMultipleSelectionControl()
		{
			m_SelectionList = null;
		}

		public SelectionList SelectionList
		{
			get { return m_SelectionList; }
			set { m_SelectionList = value; }
		}
	}
}
