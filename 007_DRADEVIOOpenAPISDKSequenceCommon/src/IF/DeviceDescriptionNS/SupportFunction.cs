/*
 * Pairs a function name with an Enable value, both held as text; Clone copies both strings into a
 * new instance, and Equals compares them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class SupportFunction
	{
		private string m_FunctionName;
		private string m_Enable;

		public string FunctionName
		{
			set{m_FunctionName = value;}
			get{return m_FunctionName;}
		}
		public string Enable
		{
			set{m_Enable = value;}
			get{return m_Enable;}
		}

		public SupportFunction()
		{
		}

		/// <summary>
		/// Strings are immutable, so copying the references gives a copy that changes to the
		/// original cannot affect.
		/// </summary>
		public SupportFunction Clone()
		{
			SupportFunction newClass = new SupportFunction();

			newClass.FunctionName = this.m_FunctionName;
			newClass.Enable = this.m_Enable;

			return newClass;
		}

		/// <summary>
		/// Each field matches when both sides are null, or when both hold strings with the same
		/// characters compared case-sensitively; a null argument returns false.
		/// </summary>
		public bool Equals(SupportFunction obj)
		{
			if(obj != null)
			{
				if(this.m_FunctionName == null && obj.FunctionName != null) return false;
				if(this.m_FunctionName != null && obj.FunctionName == null) return false;
				if(this.m_FunctionName != null && obj.FunctionName != null && !obj.FunctionName.Equals(this.m_FunctionName)) return false;
				if(this.m_Enable == null && obj.Enable != null) return false;
				if(this.m_Enable != null && obj.Enable == null) return false;
				if(this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable)) return false;
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
