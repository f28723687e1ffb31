/*
 * Two plain data-holder classes, External and Configuration, each keep a set of optional
 * sub-objects behind get/set properties and add a deep Clone and a member-by-member Equals. A null
 * member means "absent", and both Clone and Equals treat it that way: Clone leaves it null in the
 * copy, and Equals requires both sides to be null or both to be non-null and equal. Neither class
 * validates what is assigned, so the only rules kept are those in Clone and Equals. Configuration
 * also carries a TimeStamp string, which is copied and compared as a plain string rather than
 * cloned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	///************************************************************
	///External Class<para></para>
	///************************************************************
	public class External
	{
		#region Private Properties.
		
		/// <summary>
		/// Six optional sub-objects; any of them may be null, and Clone and Equals both handle null
		/// as a legitimate "not present" value.
		/// </summary>
		private FunctionInfoList m_FunctionInfoList;
		private AuthenticationDeviceList m_AuthenticationDeviceList;
		private RegistrationLimitInfo m_RegistrationLimitInfo;
		private ExtFunctionList m_ExtFunctionList;
		private DeviceState m_DeviceState;
		private RegistrableIconInformation m_RegistrableIconInformation;
		
		#endregion
		
		#region Constructors.
		
		///************************************************************
		///<summary>
		///External Constructor<br></br>
		///(Default Constructor)<br></br>
		///Initializes a new instance of the External class that 
		///with initial values.
		///</summary>
		///************************************************************
		public External()
		{
			// These assignments match the default field values; Clone depends on a fresh External
			// starting with every member null, so skipped members stay null.
			m_FunctionInfoList = null;
			m_AuthenticationDeviceList = null;
			m_RegistrationLimitInfo = null;
			m_ExtFunctionList = null;
			m_DeviceState = null;
			m_RegistrableIconInformation = null;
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
		public External Clone()
		{
			
			// Deep copy: each non-null member is replaced by that member's own Clone result, so
			// the copy shares no sub-object with this instance.
			External c = new External();
			// The null check is needed because calling Clone on a null member would throw; a null
			// member is simply left null in the copy.
			if(m_FunctionInfoList != null)
			{
				c.FunctionInfoList = m_FunctionInfoList.Clone();
			}
			if(m_AuthenticationDeviceList != null)
			{
				c.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
			}
			if(m_RegistrationLimitInfo != null)
			{
				c.RegistrationLimitInfo = m_RegistrationLimitInfo.Clone();
			}
			if(m_ExtFunctionList != null)
			{
				c.ExtFunctionList = m_ExtFunctionList.Clone();
			}
			if(m_DeviceState != null)
			{
				c.DeviceState = m_DeviceState.Clone();
			}
			if(m_RegistrableIconInformation != null)
			{
				c.RegistrableIconInformation = m_RegistrableIconInformation.Clone();
			}
			// The copy is equal to the source under Equals as long as each member type's Clone
			// produces a value its own Equals accepts.
			return c;
		}
		///************************************************************
		///<summary>
		///Determines whether obj is equal to the current instance.
		///</summary>
		///<param name="obj">External object to compare</param>
		///************************************************************
		public bool Equals(External obj)
		{
			// Members are compared in a fixed order and the first mismatch returns false; a null
			// obj is never equal.
			if(obj != null)
			{
				// FunctionInfoList
				if(m_FunctionInfoList == null && obj.FunctionInfoList != null)
				{
					// A member that is null here but set on obj makes the instances unequal, for
					// example FunctionInfoList null here and non-null on obj returns false at this
					// point.
					return false;
				}
				if(m_FunctionInfoList != null && obj.FunctionInfoList == null)
				{
					return false;
				}
				// The member comparison is invoked on obj's member with this instance's member as
				// the argument, so the result follows that member type's Equals.
				if(m_FunctionInfoList != null && obj.FunctionInfoList != null && !obj.FunctionInfoList.Equals(m_FunctionInfoList))
				{
					return false;
				}

				// AuthenticationDeviceList
				if(m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null)
				{
					return false;
				}
				if(m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)
				{
					return false;
				}
				if(m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null && !obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList))
				{
					return false;
				}

				// RegistrationLimitInfo
				if(m_RegistrationLimitInfo == null && obj.RegistrationLimitInfo != null)
				{
					return false;
				}
				if(m_RegistrationLimitInfo != null && obj.RegistrationLimitInfo == null)
				{
					return false;
				}
				if(m_RegistrationLimitInfo != null && obj.RegistrationLimitInfo != null && !obj.RegistrationLimitInfo.Equals(m_RegistrationLimitInfo))
				{
					return false;
				}

				// ExtFunctionList
				if(m_ExtFunctionList == null && obj.ExtFunctionList != null)
				{
					return false;
				}
				if(m_ExtFunctionList != null && obj.ExtFunctionList == null)
				{
					return false;
				}
				if(m_ExtFunctionList != null && obj.ExtFunctionList != null && !obj.ExtFunctionList.Equals(m_ExtFunctionList))
				{
					return false;
				}

				// DeviceState
				if(m_DeviceState == null && obj.DeviceState != null)
				{
					return false;
				}
				if(m_DeviceState != null && obj.DeviceState == null)
				{
					return false;
				}
				if(m_DeviceState != null && obj.DeviceState != null && !obj.DeviceState.Equals(m_DeviceState))
				{
					return false;
				}

				// RegistrableIconInformation
				if(m_RegistrableIconInformation == null && obj.RegistrableIconInformation != null)
				{
					return false;
				}
				if(m_RegistrableIconInformation != null && obj.RegistrableIconInformation == null)
				{
					return false;
				}
				if(m_RegistrableIconInformation != null && obj.RegistrableIconInformation != null && !obj.RegistrableIconInformation.Equals(m_RegistrableIconInformation))
				{
					return false;
				}
				
				// Reached only when each of the six pairs is either both null or both non-null and
				// equal; two freshly constructed instances reach this line.
				return true;
			
			}
			// A null argument is reported as unequal rather than throwing.
			return false;
		}
		#endregion
		
		#region Getter and Setter

		///************************************************************
		///<value>
		///FunctionInfoList Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public FunctionInfoList FunctionInfoList
		{
			get
			{
				return m_FunctionInfoList;
			}
			// The setter stores the given reference without checking or copying, so the caller and
			// this instance share it; Clone gives an independent object.
			set
			{
				m_FunctionInfoList = value;
			}
		}

		///************************************************************
		///<value>
		///AuthenticationDeviceList Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public AuthenticationDeviceList AuthenticationDeviceList
		{
			get
			{
				return m_AuthenticationDeviceList;
			}
			set
			{
				m_AuthenticationDeviceList = value;
			}
		}

		///************************************************************
		///<value>
		///RegistrationLimitInfo Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public RegistrationLimitInfo RegistrationLimitInfo
		{
			get
			{
				return m_RegistrationLimitInfo;
			}
			set
			{
				m_RegistrationLimitInfo = value;
			}
		}

		///************************************************************
		///<value>
		///ExtFunctionList Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public ExtFunctionList ExtFunctionList
		{
			get
			{
				return m_ExtFunctionList;
			}
			set
			{
				m_ExtFunctionList = value;
			}
		}

		///************************************************************
		///<value>
		///DeviceState Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public DeviceState DeviceState
		{
			get
			{
				return m_DeviceState;
			}
			set
			{
				m_DeviceState = value;
			}
		}

		///************************************************************
		///<value>
		///RegistrableIconInformation Property<br></br>
		///<br></br>
		///</value>
		///************************************************************
		public RegistrableIconInformation RegistrableIconInformation
		{
			get
			{
				return m_RegistrableIconInformation;
			}
			set
			{
				m_RegistrableIconInformation = value;
			}
		}

		#endregion
	}
	///************************************************************
	///Configuration Class<para></para>
	///PlatformDescriptionのデータモデル用クラス<para></para>
	///************************************************************
	public class Configuration
	{
		#region Private Properties.
		
		/// <summary>
		/// One string and four optional sub-objects; each may be null, and null is handled as
		/// "absent" in Clone and Equals.
		/// </summary>
		private string m_TimeStamp;
		private Version m_Version;
		private SupportVersionList m_SupportVersionList;
		private OpenApiConfiguration m_OpenApiConfiguration;
		private DeviceConfiguration m_DeviceConfiguration;
		
		#endregion
		
		#region Constructors.
		
		///************************************************************
		///<summary>
		///Configuration Constructor<br></br>
		///(Default Constructor)<br></br>
		///Initializes a new instance of the Configuration class that 
		///with initial values.
		///</summary>
		///************************************************************
		public Configuration()
		{
			// m_TimeStamp is not assigned here but starts as null by default, as do the other
			// fields.
			m_Version = null;
			m_SupportVersionList = null;
			m_OpenApiConfiguration = null;
			m_DeviceConfiguration = null;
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
		public Configuration Clone()
		{
			
			Configuration c = new Configuration();
			// TimeStamp is copied directly, null included; string values cannot be changed in
			// place, so sharing the reference is enough.
			c.TimeStamp = m_TimeStamp;
			if(m_Version != null)
			{
				// Each non-null sub-object is cloned through its own Clone, matching the deep-copy
				// rule used in External.
				c.Version = m_Version.Clone();
			}
			if(m_SupportVersionList != null)
			{
				c.SupportVersionList = m_SupportVersionList.Clone();
			}
			if(m_OpenApiConfiguration != null)
			{
				c.OpenApiConfiguration = m_OpenApiConfiguration.Clone();
			}
			if (m_DeviceConfiguration != null)
			{
				c.DeviceConfiguration = m_DeviceConfiguration.Clone();
			}
			// Members that were null in the source remain null in the copy because the new
			// instance starts with every field null.
			return c;
		}
		///************************************************************
		///<summary>
		///Determines whether obj is equal to the current instance.
		///</summary>
		///<param name="obj">Configuration object to compare</param>
		///************************************************************
		public bool Equals(Configuration obj)
		{
			// Same pattern as External.Equals: a null obj, a null on one side only, or a non-equal
			// member pair ends the check with false.
			if(obj != null)
			{
				// TimeStamp
				if(m_TimeStamp == null && obj.TimeStamp != null)
				{
					return false;
				}
				if(m_TimeStamp != null && obj.TimeStamp == null)
				{
					return false;
				}
				// String.Equals compares ordinally and case-sensitively, so TimeStamp "abc" does
				// not match "ABC", and leading or trailing spaces also count.
				if(m_TimeStamp != null && obj.TimeStamp != null && !obj.TimeStamp.Equals(m_TimeStamp))
				{
					return false;
				}

				// Version
				if(m_Version == null && obj.Version != null)
				{
					return false;
				}
				if(m_Version != null && obj.Version == null)
				{
					return false;
				}
				// Version equality is delegated to the Version type's own Equals, called on obj's
				// value.
				if(m_Version != null && obj.Version != null && !obj.Version.Equals(m_Version))
				{
					return false;
				}

				// SupportVersionList
				if(m_SupportVersionList == null && obj.SupportVersionList != null)
				{
					return false;
				}
				if(m_SupportVersionList != null && obj.SupportVersionList == null)
				{
					return false;
				}
				if(m_SupportVersionList != null && obj.SupportVersionList != null && !obj.SupportVersionList.Equals(m_SupportVersionList))
				{
					return false;
				}

				// OpenApiConfiguration
				if(m_OpenApiConfiguration == null && obj.OpenApiConfiguration != null)
				{
					return false;
				}
				if(m_OpenApiConfiguration != null && obj.OpenApiConfiguration == null)
				{
					return false;
				}
				if(m_OpenApiConfiguration != null && obj.OpenApiConfiguration != null && !obj.OpenApiConfiguration.Equals(m_OpenApiConfiguration))
				{
					return false;
				}

				// DeviceConfiguration
				if (m_DeviceConfiguration == null && obj.DeviceConfiguration != null)
				{
					return false;
				}
				if (m_DeviceConfiguration != null && obj.DeviceConfiguration == null)
				{
					return false;
				}
				if (m_DeviceConfiguration != null && obj.DeviceConfiguration != null && !obj.DeviceConfiguration.Equals(m_DeviceConfiguration))
				{
					return false;
				}

				// True only when TimeStamp and all four sub-objects pass their pairwise checks.
				return true;
			
			}
			// A null argument yields false instead of an exception.
			return false;
		}
		#endregion
		
		#region Getter and Setter

		///************************************************************
		///<value>
		///TimeStamp Property<br></br>
		///日付時刻文字列<br></br>
		///</value>
		///************************************************************
		public string TimeStamp
		{
			get
			{
				return m_TimeStamp;
			}
			// Any string is accepted, including null and empty, with no check of its format.
			set
			{
				m_TimeStamp = value;
			}
		}

		///************************************************************
		///<value>
		///Version Property<br></br>
		///バージョンオブジェクト<br></br>
		///</value>
		///************************************************************
		public Version Version
		{
			get
			{
				return m_Version;
			}
			// Assigning null here makes Version count as absent in both Clone and Equals.
			set
			{
				m_Version = value;
			}
		}

		///************************************************************
		///<value>
		///SupportVersionList Property<br></br>
		///OpenAPI対応バージョンリストオブジェクト<br></br>
		///</value>
		///************************************************************
		public SupportVersionList SupportVersionList
		{
			get
			{
				return m_SupportVersionList;
			}
			set
			{
				m_SupportVersionList = value;
			}
		}

		///************************************************************
		///<value>
		///OpenApiConfiguration Property<br></br>
		///OpenAPI対応設定オブジェクト<br></br>
		///</value>
		///************************************************************
		public OpenApiConfiguration OpenApiConfiguration
		{
			get
			{
				return m_OpenApiConfiguration;
			}
			set
			{
				m_OpenApiConfiguration = value;
			}
		}

		///************************************************************
		///<value>
		///DeviceConfiguration Property<br></br>
		///OpenAPI対応デバイス固有オブジェクト<br></br>
		///</value>
		///************************************************************
		public DeviceConfiguration DeviceConfiguration
		{
			get
			{
				return m_DeviceConfiguration;
			}
			// Stores the reference unchecked; a later change made through the caller's reference
			// is visible through this instance too.
			set
			{
				m_DeviceConfiguration = value;
			}
		}

		#endregion
	}
}
