/*
 * Carries one type string, with a copy method and an equality test. Two null values are equal, one
 * null is unequal, and two strings compare with ordinal Equals. A null argument is never equal.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS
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

		public bool Equals(CopyFunction obj)
		{
			if(obj != null)
			{
				if((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
				{
					return false;
				}
				if(this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
	}
}
