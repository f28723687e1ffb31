using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	///************************************************************
	///ScopeID Class<para></para>
	///ScopeID class for TCP/IP v6<para></para>
	///************************************************************
	public class ScopeID
	{
		#region Private Properties.
		
		/// <summary>
		/// The fields always hold values the setters accept: NumericValue is 1 or more and
		/// StringValue is non-empty, starting at 1 and "en0".
		/// </summary>
		private long m_NumericValue;
		private string m_StringValue;
		
		#endregion
		
		#region Constructors.
		
		///************************************************************
		///<summary>
		///ScopeID Constructor<br></br>
		///(Default Constructor)<br></br>
		///Initializes a new instance of the ScopeID class that 
		///with initial values.
		///</summary>
		///************************************************************
		public ScopeID()
		{
			m_NumericValue = 1;
			m_StringValue = "en0";
		}
		#endregion
		
		#region public functions, Clone and Equals, if this class is used 
		//		as a request class or reply class, implement Clone and Equals functions for executing test
		//		by the TDD execution function.
		//		This idea applies to the CLASSes of the all data models. 
		///************************************************************
		///<summary>
		///Creates a new object that is a copy of the current instance.
		///</summary>
		///************************************************************
		public ScopeID Clone()
		{
			
			// The copy goes through the validating setters; this cannot throw because the fields
			// already passed the same checks.
			ScopeID c = new ScopeID();
			c.NumericValue = m_NumericValue;
			c.StringValue = m_StringValue;
			return c;
		}
		///************************************************************
		///<summary>
		///Determines whether obj is equal to the current instance.
		///</summary>
		///<param name="obj">ScopeID object to compare</param>
		///************************************************************
		public bool Equals(ScopeID obj)
		{
			if(obj != null)
			{
				// NumericValue and StringValue must both match; StringValue uses an ordinal,
				// case-sensitive comparison.
				if(obj.NumericValue == m_NumericValue)
				{
					// Both null still counts as equal, although the setter never lets StringValue
					// become null.
					if(obj.StringValue == null && m_StringValue == null)
					{
						return true;
					}
					if(obj.StringValue != null && m_StringValue != null && obj.StringValue.Equals(m_StringValue))
					{
						return true;
					}
				}
			}
			return false;
		}
		#endregion
		
		#region Getter and Setter

		///************************************************************
		///<value>
		///NumericValue Property<br></br>
		///Numeric scope-ID value<br></br>
		///Initial value=1<br></br>
		///Setter excepion=SDKLibraryArgumentOutOfRangeException<br></br>
		///</value>
		///************************************************************
		public long NumericValue
		{
			get
			{
				return m_NumericValue;
			}
			set
			{
			/////////////////////////////////////////////////////////////////////////////
			// Range Check (greater than or equal to 1)
			///////////////////////////////////////////////////////////////////////////////
			if ((value <= 0))
				{
				throw new SDKLibraryArgumentOutOfRangeException("NumericValue is not 1 or more. ");
				
				}
			
				m_NumericValue = value;
			}
		}

		///************************************************************
		///<value>
		///StringValue Property<br></br>
		///String scope-ID value<br></br>
		///Initial value=en0<br></br>
		///Setter excepion=SDKLibraryArgumentNullException<br></br>
		///</value>
		///************************************************************
		public string StringValue
		{
			get
			{
				return m_StringValue;
			}
			set
			{
			/////////////////////////////////////////////////////////////////////////////
			// Null or empty Check 
			///////////////////////////////////////////////////////////////////////////////
			if ((value == null) || (value.Length <= 0))
				{
				throw new SDKLibraryArgumentNullException("StringValue is a null reference (Nothing in Visual Basic) or empty. ");
				
				}
			
				m_StringValue = value;
			}
		}

		#endregion
	}
}
