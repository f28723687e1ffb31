using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// store detail setting class
	/// </summary>
	public class Scan
	{
		private TypeS m_TypeS;
		private TypeD m_TypeD;

		/// <summary>
		/// Initializes a new instance of the Scan class.
		/// </summary>
		public Scan()
		{
			this.m_TypeS = null;
			this.m_TypeD = null;
		}

		/// <summary>
		/// Creates a copy of this instance of Scan.
		/// </summary>
		/// <returns> instance of Scan class</returns>
		public Scan Clone()
		{
			// TypeS and TypeD are deep-copied through their own Clone. A null member stays null.
			Scan target = new Scan();
			if(this.m_TypeS != null)
			{
				target.TypeS = this.m_TypeS.Clone();
			}
			if(this.m_TypeD != null)
			{
				target.TypeD = this.m_TypeD.Clone();
			}
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of Scan to be compared</param>
		/// <returns>
		///	true : values are the same
		///	false: values are not the same
		/// </returns>
		public bool Equals(Scan obj)
		{
			// A null argument returns false. TypeS is compared before TypeD, and each uses its own
			// Equals. Two nulls count as equal.
			if (obj != null)
			{
				if(this.m_TypeS == null && obj.TypeS != null || this.m_TypeS != null && obj.TypeS == null)
				{
					return false;
				}
				if(this.m_TypeS != null && obj.TypeS != null && !obj.TypeS.Equals(this.m_TypeS))
				{
					return false;
				}
				if(this.m_TypeD == null && obj.TypeD != null || this.m_TypeD != null && obj.TypeD == null)
				{
					return false;
				}
				if(this.m_TypeD != null && obj.TypeD != null && !obj.TypeD.Equals(this.m_TypeD))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// set detail setting
		/// </summary>
		public TypeS TypeS
		{
			set
			{
				this.m_TypeS = value;
			}
			get
			{
				return this.m_TypeS;
			}
		}

		/// <summary>
		/// scan destination detail setting
		/// </summary>
		public TypeD TypeD
		{
			set
			{
				this.m_TypeD = value;
			}
			get
			{
				return this.m_TypeD;
			}
		}
	}
}
