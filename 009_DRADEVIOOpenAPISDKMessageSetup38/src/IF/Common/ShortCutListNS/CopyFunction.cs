/*
 * Holds a copy function type as a string and can clone itself into a new CopyFunction with the
 * same Type; since strings are immutable, the copy is independent.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
	public class CopyFunction
    {
		private string m_Type;

		public CopyFunction()
		{
		}

		public CopyFunction Clone()
		{
			CopyFunction CopyFunction = new CopyFunction();
			CopyFunction.Type = this.m_Type;
			return CopyFunction;
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
	}
}
