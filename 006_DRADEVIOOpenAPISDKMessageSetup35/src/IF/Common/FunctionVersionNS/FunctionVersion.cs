using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS
{
	/// <summary>
	/// function version class
	/// </summary>
	public class FunctionVersion
	{
		private string m_ApplicationType;
		private string m_Major;
		private string m_Minor;
		private string m_Special;

		/// <summary>
		/// Initializes a new instance of the FunctionVersion class.
		/// </summary>
		public FunctionVersion() : base()
		{
		}

		/// <summary>
		/// Creates a copy of this instance of FunctionVersion.
		/// </summary>
		/// <returns> instance of FunctionVersion class</returns>
		public FunctionVersion Clone()
		{
			// The version parts are strings. A copy keeps their exact text, including any leading
			// zeros.
			FunctionVersion target = new FunctionVersion();
			target.ApplicationType = this.m_ApplicationType;
			target.Major = this.m_Major;
			target.Minor = this.m_Minor;
			target.Special = this.m_Special;
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of FunctionVersion to be compared </param>
		/// <returns>
		///	true : values are the same 
		///	false: values are not the same 
		/// </returns>
		public bool Equals(FunctionVersion obj)
		{
			// Major and Minor are compared as text and not as numbers, so "2" and "02" count as
			// different versions.
			if (obj != null)
			{
				if(this.m_ApplicationType == null && obj.ApplicationType != null || this.m_ApplicationType != null && obj.ApplicationType == null) 
				{
					return false;
				}
				if(this.m_ApplicationType != null && obj.ApplicationType != null && !obj.ApplicationType.Equals(this.m_ApplicationType)) 
				{
					return false;
				}
				if(this.m_Major == null && obj.Major != null || this.m_Major != null && obj.Major == null) 
				{
					return false;
				}
				if(this.m_Major != null && obj.Major != null && !obj.Major.Equals(this.m_Major)) 
				{
					return false;
				}
				if(this.m_Minor == null && obj.Minor != null || this.m_Minor != null && obj.Minor == null) 
				{
					return false;
				}
				if(this.m_Minor != null && obj.Minor != null && !obj.Minor.Equals(this.m_Minor)) 
				{
					return false;
				}
				if(this.m_Special == null && obj.Special != null || this.m_Special != null && obj.Special == null) 
				{
					return false;
				}
				if(this.m_Special != null && obj.Special != null && !obj.Special.Equals(this.m_Special)) 
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Application type
		/// </summary>
		public string ApplicationType
		{
			set
			{
				this.m_ApplicationType = value;
			}
			get
			{
				return this.m_ApplicationType;
			}
		}

		/// <summary>
		/// Major version
		/// </summary>
		public string Major
		{
			set
			{
				this.m_Major = value;
			}
			get
			{
				return this.m_Major;
			}
		}

		/// <summary>
		/// Minor version
		/// </summary>
		public string Minor
		{
			set
			{
				this.m_Minor = value;
			}
			get
			{
				return this.m_Minor;
			}
		}

		/// <summary>
		/// Special version
		/// </summary>
		public string Special
		{
			set
			{
				this.m_Special = value;
			}
			get
			{
				return this.m_Special;
			}
		}
	}
}
