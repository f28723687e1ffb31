/*
 * Defines five settings records that share one pattern: private fields behind plain get/set
 * properties, a Clone that builds an independent copy, and an Equals overload that compares member
 * by member. PullPrintEventSetting, JobDelete and CostCenterSetting hold only strings; JobLog
 * holds two objects of other types; AuthenticationFunction holds eleven strings plus a
 * UserConfiguration and a CostCenterSetting. Nested objects are copied and compared through their
 * own Clone and Equals, so copying or comparing AuthenticationFunction reaches into the
 * CostCenterSetting defined below it. In every Equals, a null argument yields false, two null
 * members match, and the first differing member ends the check.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
	/// <summary>
	/// class PullPrintEventSetting
	/// </summary>
	public class PullPrintEventSetting
	{
		#region Field
		/// <summary>DataReceiveStart</summary>
		string m_DataReceiveStart;
		/// <summary>DataReceiveEnd</summary>
		string m_DataReceiveEnd;
		/// <summary>StartPrint</summary>
		string m_StartPrint;
		/// <summary>JobComplete</summary>
		string m_JobComplete;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PullPrintEventSetting()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>PullPrintEventSetting</returns>
		public PullPrintEventSetting Clone()
		{
			// Only the parameterless constructor exists, so the copy is filled through the
			// setters. Because the four values are immutable strings, sharing their references
			// still yields a copy that later assignments on either side cannot affect.
			PullPrintEventSetting obj = new PullPrintEventSetting();
			obj.DataReceiveStart = m_DataReceiveStart;
			obj.DataReceiveEnd = m_DataReceiveEnd;
			obj.StartPrint = m_StartPrint;
			obj.JobComplete = m_JobComplete;
			return obj;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">PullPrintEventSetting</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(PullPrintEventSetting obj)
		{
			// Checks DataReceiveStart, DataReceiveEnd, StartPrint and JobComplete in that order.
			// Example: both objects have DataReceiveStart null, this one has StartPrint "1" and
			// the other has "01". The first two fields pass, and the StartPrint check returns
			// false, since string equality is ordinal and does not parse numbers.
			bool ret = false;

			if(obj != null)
			{
				// A one-sided null fails here, and the next check guards both sides as non-null
				// itself. Together they treat null and the empty string as different values, so
				// null against "" returns false.
				if(m_DataReceiveStart == null && obj.DataReceiveStart != null ||
					m_DataReceiveStart != null && obj.DataReceiveStart == null)
				{
					return false;
				}
				if(m_DataReceiveStart != null && obj.DataReceiveStart != null &&
					!obj.DataReceiveStart.Equals(m_DataReceiveStart))
				{
					return false;
				}
				if(m_DataReceiveEnd == null && obj.DataReceiveEnd != null ||
					m_DataReceiveEnd != null && obj.DataReceiveEnd == null)
				{
					return false;
				}
				if(m_DataReceiveEnd != null && obj.DataReceiveEnd != null &&
					!obj.DataReceiveEnd.Equals(m_DataReceiveEnd))
				{
					return false;
				}
				if(m_StartPrint == null && obj.StartPrint != null ||
					m_StartPrint != null && obj.StartPrint == null)
				{
					return false;
				}
				if(m_StartPrint != null && obj.StartPrint != null &&
					!obj.StartPrint.Equals(m_StartPrint))
				{
					return false;
				}
				if(m_JobComplete == null && obj.JobComplete != null ||
					m_JobComplete != null && obj.JobComplete == null)
				{
					return false;
				}
				if(m_JobComplete != null && obj.JobComplete != null &&
					!obj.JobComplete.Equals(m_JobComplete))
				{
					return false;
				}
				// Two fresh PullPrintEventSetting objects reach this line and are equal: the
				// constructor sets nothing, so all four fields are null on both sides.
				ret = true;
			}
			return ret;
		}
		#endregion

		#region Properties
		/// <summary>
		/// DataReceiveStart
		/// </summary>
		public string DataReceiveStart
		{
			get {return m_DataReceiveStart;}
			set {m_DataReceiveStart = value;}
		}

		/// <summary>
		/// DataReceiveEnd
		/// </summary>
		public string DataReceiveEnd
		{
			get {return m_DataReceiveEnd;}
			set {m_DataReceiveEnd = value;}
		}

		/// <summary>
		/// StartPrint
		/// </summary>
		public string StartPrint
		{
			get {return m_StartPrint;}
			set {m_StartPrint = value;}
		}

		/// <summary>
		/// JobComplete
		/// </summary>
		public string JobComplete
		{
			get {return m_JobComplete;}
			set {m_JobComplete = value;}
		}
		#endregion
	}


	/// <summary>
	/// class JobLog
	/// </summary>
	public class JobLog
	{
		#region Field
		/// <summary>OpenAPIProtocolSetting</summary>
		OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
		/// <summary>NearFullSetting</summary>
		NearFullSetting m_NearFullSetting;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public JobLog()
		{
			// Sets both members to null explicitly. Clone relies on this default, leaving a member
			// null in the copy whenever the source member is null.
			m_OpenAPIProtocolSetting = null;
			m_NearFullSetting = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "openAPIProtocolSetting">openAPIProtocolSetting</param>
		/// <param "nearFullSetting">nearFullSetting</param>
		public JobLog(
				OpenAPIProtocolSetting openAPIProtocolSetting, 
				NearFullSetting nearFullSetting)
		{
			// The two objects are stored by reference, so the caller and this JobLog share them
			// until Clone is used to make separate copies.
			m_OpenAPIProtocolSetting = openAPIProtocolSetting;
			m_NearFullSetting = nearFullSetting;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>JobLog</returns>
		public JobLog Clone()
		{
			// Each non-null member is replaced by its own Clone, so changing a setting inside the
			// copy leaves this JobLog untouched; how deep that copy goes depends on those types'
			// Clone methods.
			JobLog objList = new JobLog();

			if(m_OpenAPIProtocolSetting != null)
			{
				objList.OpenAPIProtocolSetting = m_OpenAPIProtocolSetting.Clone();
			}
			// NearFullSetting is handled independently of the first member, so one may be null in
			// the copy while the other is cloned.
			if(m_NearFullSetting != null)
			{
				objList.NearFullSetting = m_NearFullSetting.Clone();
			}
			return objList;
		}

		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">JobLog</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(JobLog obj)
		{
			// Compares OpenAPIProtocolSetting, then NearFullSetting. Each non-null pair goes to
			// that type's Equals, with the argument's member as receiver and this object's member
			// as parameter.
			bool ret = false;

			if(obj != null)
			{
				if(m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null ||
					m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null)
				{
					return false;
				}
				if(m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null &&
					!(obj.OpenAPIProtocolSetting.Equals(m_OpenAPIProtocolSetting)))
				{
					return false;
				}
				if(m_NearFullSetting == null && obj.NearFullSetting != null ||
					m_NearFullSetting != null && obj.NearFullSetting == null)
				{
					return false;
				}
				if(m_NearFullSetting != null && obj.NearFullSetting != null &&
					!(obj.NearFullSetting.Equals(m_NearFullSetting)))
				{
					return false;
				}
				// Reached only when both members match or are both null; for example, two JobLogs
				// built with the default constructor are equal.
				ret = true;
			}
			return ret;
		}

		#endregion

		#region Properties
		/// <summary>
		/// OpenAPIProtocolSetting
		/// </summary>
		public OpenAPIProtocolSetting OpenAPIProtocolSetting
		{
			get {return m_OpenAPIProtocolSetting;}
			set {m_OpenAPIProtocolSetting = value;}
		}
		/// <summary>
		/// NearFullSetting
		/// </summary>
		public NearFullSetting NearFullSetting
		{
			get {return m_NearFullSetting;}
			set {m_NearFullSetting = value;}
		}
		#endregion
	}


	/// <summary>
	/// class JobDelete
	/// </summary>
	public class JobDelete
	{
		#region Field
		/// <summary>DeleteType</summary>
		string m_DeleteType;
		/// <summary>DeleteTime</summary>
		string m_DeleteTime;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public JobDelete()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "deleteType">DeleteType</param>
		/// <param "deleteTime">DeleteTime</param>
		public JobDelete(string deleteType, string deleteTime)
		{
			// Both values are kept as given, including null, which Equals treats as distinct from
			// an empty string.
			m_DeleteType = deleteType;
			m_DeleteTime = deleteTime;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>JobDelete</returns>
		public JobDelete Clone()
		{
			// Copies the two string references; there are no nested objects here, so this is
			// already a full, independent copy.
			JobDelete obj = new JobDelete();
			obj.DeleteType = m_DeleteType;
			obj.DeleteTime = m_DeleteTime;
			return obj;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">JobDelete</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(JobDelete obj)
		{
			// Checks DeleteType before DeleteTime. Example: equal types with DeleteTime "10"
			// against "10 " fail, because the strings differ by a trailing space and no trimming
			// is done.
			bool ret = false;

			if(obj != null)
			{
				if(m_DeleteType == null && obj.DeleteType != null ||
					m_DeleteType != null && obj.DeleteType == null)
				{
					return false;
				}
				if(m_DeleteType != null && obj.DeleteType != null &&
					!obj.DeleteType.Equals(m_DeleteType))
				{
					return false;
				}
				if(m_DeleteTime == null && obj.DeleteTime != null ||
					m_DeleteTime != null && obj.DeleteTime == null)
				{
					return false;
				}
				if(m_DeleteTime != null && obj.DeleteTime != null &&
					!obj.DeleteTime.Equals(m_DeleteTime))
				{
					return false;
				}
				// Two JobDelete objects from the parameterless constructor reach this line and
				// compare equal, since both fields are null on each side.
				ret = true;
			}
			return ret;
		}
		#endregion

		#region Properties
		/// <summary>
		/// DeleteType
		/// </summary>
		public string DeleteType
		{
			get {return m_DeleteType;}
			set {m_DeleteType = value;}
		}
		/// <summary>
		/// DeleteTime
		/// </summary>
		public string DeleteTime
		{
			get {return m_DeleteTime;}
			set {m_DeleteTime = value;}
		}
		#endregion
	}


	/// <summary>
	/// class AuthenticationFunction
	/// </summary>
	public class AuthenticationFunction
	{
		#region Field
		/// <summary>DownloadType</summary>
		string m_DownloadType;
		/// <summary>ConfirmationScreen</summary>
		string m_ConfirmationScreen;
		/// <summary>Authentication</summary>
		string m_Authentication;
		/// <summary>FunctionLimit</summary>
		string m_FunctionLimit;
		/// <summary>CounterManagement</summary>
		string m_CounterManagement;
		/// <summary>CounterLimit</summary>
		string m_CounterLimit;
		/// <summary>UserDefault</summary>
		string m_UserDefault;
		/// <summary>UserAddress</summary>
		string m_UserAddress;
		/// <summary>UserBox</summary>
		string m_UserBox;
		/// <summary>UserConfiguration</summary>
		UserConfiguration m_UserConfiguration;
		/// <summary>NetworkDeviceAuthentication</summary>
		string m_NetworkDeviceAuthentication;
		/// <summary>AutoEnablePublic</summary>
		string m_AutoEnablePublic;
		/// <summary>m_CostCenterSetting</summary>
		CostCenterSetting m_CostCenterSetting;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AuthenticationFunction()
		{
			// Only the two object members are set explicitly; the eleven strings stay null. So
			// does every field a caller leaves unset, and Equals counts such nulls as values that
			// match only null.
			m_UserConfiguration = null;
			m_CostCenterSetting = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "downloadType">downloadType</param>
		/// <param "confirmationScreen">confirmationScreen</param>
		/// <param "authentication">authentication</param>
		/// <param "functionLimit">functionLimit</param>
		/// <param "counterManagement">counterManagement</param>
		/// <param "counterLimit">counterLimit</param>
		/// <param "userDefault">userDefault</param>
		/// <param "userAddress">userAddress</param>
		/// <param "userBox">userBox</param>
		/// <param "userConfiguration">userConfiguration</param>
		/// <param "networkDeviceAuthentication">networkDeviceAuthentication</param>
		public AuthenticationFunction(
				string downloadType, 
				string confirmationScreen, 
				string authentication, 
				string functionLimit, 
				string counterManagement, 
				string counterLimit, 
				string userDefault, 
				string userAddress, 
				string userBox, 
				UserConfiguration userConfiguration, 
				string networkDeviceAuthentication)
		{
			// This overload has no autoEnablePublic or costCenterSetting parameter, so both stay
			// null. An object built here equals one built by a longer overload only if that one
			// was also given null for them.
			m_DownloadType = downloadType;
			m_ConfirmationScreen = confirmationScreen;
			m_Authentication = authentication;
			m_FunctionLimit = functionLimit;
			m_CounterManagement = counterManagement;
			m_CounterLimit = counterLimit;
			m_UserDefault = userDefault;
			m_UserAddress = userAddress;
			m_UserBox = userBox;
			m_UserConfiguration = userConfiguration;
			m_NetworkDeviceAuthentication = networkDeviceAuthentication;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "downloadType">downloadType</param>
		/// <param "confirmationScreen">confirmationScreen</param>
		/// <param "authentication">authentication</param>
		/// <param "functionLimit">functionLimit</param>
		/// <param "counterManagement">counterManagement</param>
		/// <param "counterLimit">counterLimit</param>
		/// <param "userDefault">userDefault</param>
		/// <param "userAddress">userAddress</param>
		/// <param "userBox">userBox</param>
		/// <param "userConfiguration">userConfiguration</param>
		/// <param "networkDeviceAuthentication">networkDeviceAuthentication</param>
		/// <param "autoEnablePublic">autoEnablePublic</param>
		public AuthenticationFunction(
				string downloadType, 
				string confirmationScreen, 
				string authentication, 
				string functionLimit, 
				string counterManagement, 
				string counterLimit, 
				string userDefault, 
				string userAddress, 
				string userBox, 
				UserConfiguration userConfiguration, 
				string networkDeviceAuthentication,
				string autoEnablePublic)
		{
			// Makes the same assignments as the shorter overload plus AutoEnablePublic;
			// CostCenterSetting stays null.
			m_DownloadType = downloadType;
			m_ConfirmationScreen = confirmationScreen;
			m_Authentication = authentication;
			m_FunctionLimit = functionLimit;
			m_CounterManagement = counterManagement;
			m_CounterLimit = counterLimit;
			m_UserDefault = userDefault;
			m_UserAddress = userAddress;
			m_UserBox = userBox;
			m_UserConfiguration = userConfiguration;
			m_NetworkDeviceAuthentication = networkDeviceAuthentication;
			m_AutoEnablePublic = autoEnablePublic;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "downloadType">downloadType</param>
		/// <param "confirmationScreen">confirmationScreen</param>
		/// <param "authentication">authentication</param>
		/// <param "functionLimit">functionLimit</param>
		/// <param "counterManagement">counterManagement</param>
		/// <param "counterLimit">counterLimit</param>
		/// <param "userDefault">userDefault</param>
		/// <param "userAddress">userAddress</param>
		/// <param "userBox">userBox</param>
		/// <param "userConfiguration">userConfiguration</param>
		/// <param "networkDeviceAuthentication">networkDeviceAuthentication</param>
		/// <param "autoEnablePublic">autoEnablePublic</param>
		/// <param "costCenterSetting">costCenterSetting</param>
		public AuthenticationFunction(
				string downloadType, 
				string confirmationScreen, 
				string authentication, 
				string functionLimit, 
				string counterManagement, 
				string counterLimit, 
				string userDefault, 
				string userAddress, 
				string userBox, 
				UserConfiguration userConfiguration, 
				string networkDeviceAuthentication,
				string autoEnablePublic,
				CostCenterSetting costCenterSetting)
		{
			// Sets every field, so this is the only constructor that can fill CostCenterSetting.
			// The object members are stored by reference and stay shared with the caller.
			m_DownloadType = downloadType;
			m_ConfirmationScreen = confirmationScreen;
			m_Authentication = authentication;
			m_FunctionLimit = functionLimit;
			m_CounterManagement = counterManagement;
			m_CounterLimit = counterLimit;
			m_UserDefault = userDefault;
			m_UserAddress = userAddress;
			m_UserBox = userBox;
			m_UserConfiguration = userConfiguration;
			m_NetworkDeviceAuthentication = networkDeviceAuthentication;
			m_AutoEnablePublic = autoEnablePublic;
			m_CostCenterSetting = costCenterSetting;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>AuthenticationFunction</returns>
		public AuthenticationFunction Clone()
		{
			// String members are copied by reference, which is enough because strings are
			// immutable. The two object members go through their own Clone, so the copy can be
			// changed without touching this instance.
			AuthenticationFunction obj = new AuthenticationFunction();
			obj.DownloadType = m_DownloadType;
			obj.ConfirmationScreen = m_ConfirmationScreen;
			obj.Authentication = m_Authentication;
			obj.FunctionLimit = m_FunctionLimit;
			obj.CounterManagement = m_CounterManagement;
			obj.CounterLimit = m_CounterLimit;
			obj.UserDefault = m_UserDefault;
			obj.UserAddress = m_UserAddress;
			obj.UserBox = m_UserBox;
			// A null UserConfiguration is skipped, leaving the copy's member at the null the
			// default constructor set.
			if(m_UserConfiguration != null)
			{
				obj.UserConfiguration = m_UserConfiguration.Clone();
			}
			// The two strings after UserConfiguration are copied like the others; AutoEnablePublic
			// is copied even when it was never set, keeping it null in the copy.
			obj.NetworkDeviceAuthentication = m_NetworkDeviceAuthentication;
			obj.AutoEnablePublic = m_AutoEnablePublic;
			if(m_CostCenterSetting != null)
			{
				// Assigns the field directly instead of going through the CostCenterSetting
				// property; the result is the same, since the property setter only writes this
				// field.
				obj.m_CostCenterSetting = m_CostCenterSetting.Clone();
			}
			return obj;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">AuthenticationFunction</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(AuthenticationFunction obj)
		{
			// Compares all thirteen members in declaration order, from DownloadType to
			// CostCenterSetting, and returns false at the first mismatch. The two object members
			// are compared through UserConfiguration.Equals and CostCenterSetting.Equals; for
			// CostCenterSetting that means comparing their CostCenterUsageSetting strings.
			bool ret = false;

			if(obj != null)
			{
				if(m_DownloadType == null && obj.DownloadType != null ||
					m_DownloadType != null && obj.DownloadType == null)
				{
					return false;
				}
				// DownloadType is the first field checked, so an object that differs here is
				// rejected without calling the nested Equals methods further down.
				if(m_DownloadType != null && obj.DownloadType != null &&
					!obj.DownloadType.Equals(m_DownloadType))
				{
					return false;
				}
				if(m_ConfirmationScreen == null && obj.ConfirmationScreen != null ||
					m_ConfirmationScreen != null && obj.ConfirmationScreen == null)
				{
					return false;
				}
				if(m_ConfirmationScreen != null && obj.ConfirmationScreen != null &&
					!obj.ConfirmationScreen.Equals(m_ConfirmationScreen))
				{
					return false;
				}
				if(m_Authentication == null && obj.Authentication != null ||
					m_Authentication != null && obj.Authentication == null)
				{
					return false;
				}
				if(m_Authentication != null && obj.Authentication != null &&
					!obj.Authentication.Equals(m_Authentication))
				{
					return false;
				}
				if(m_FunctionLimit == null && obj.FunctionLimit != null ||
					m_FunctionLimit != null && obj.FunctionLimit == null)
				{
					return false;
				}
				if(m_FunctionLimit != null && obj.FunctionLimit != null &&
					!obj.FunctionLimit.Equals(m_FunctionLimit))
				{
					return false;
				}
				if(m_CounterManagement == null && obj.CounterManagement != null ||
					m_CounterManagement != null && obj.CounterManagement == null)
				{
					return false;
				}
				if(m_CounterManagement != null && obj.CounterManagement != null &&
					!obj.CounterManagement.Equals(m_CounterManagement))
				{
					return false;
				}
				if(m_CounterLimit == null && obj.CounterLimit != null ||
					m_CounterLimit != null && obj.CounterLimit == null)
				{
					return false;
				}
				if(m_CounterLimit != null && obj.CounterLimit != null &&
					!obj.CounterLimit.Equals(m_CounterLimit))
				{
					return false;
				}
				if(m_UserDefault == null && obj.UserDefault != null ||
					m_UserDefault != null && obj.UserDefault == null)
				{
					return false;
				}
				if(m_UserDefault != null && obj.UserDefault != null &&
					!obj.UserDefault.Equals(m_UserDefault))
				{
					return false;
				}
				if(m_UserAddress == null && obj.UserAddress != null ||
					m_UserAddress != null && obj.UserAddress == null)
				{
					return false;
				}
				if(m_UserAddress != null && obj.UserAddress != null &&
					!obj.UserAddress.Equals(m_UserAddress))
				{
					return false;
				}
				if(m_UserBox == null && obj.UserBox != null ||
					m_UserBox != null && obj.UserBox == null)
				{
					return false;
				}
				if(m_UserBox != null && obj.UserBox != null &&
					!obj.UserBox.Equals(m_UserBox))
				{
					return false;
				}
				if(m_UserConfiguration == null && obj.UserConfiguration != null ||
					m_UserConfiguration != null && obj.UserConfiguration == null)
				{
					return false;
				}
				// The argument's UserConfiguration is the receiver, so that type's Equals decides
				// what counts as a match. This line is reached only when both sides are non-null.
				if(m_UserConfiguration != null && obj.UserConfiguration != null &&
					!obj.UserConfiguration.Equals(m_UserConfiguration))
				{
					return false;
				}
				// NetworkDeviceAuthentication and AutoEnablePublic come after the nested
				// UserConfiguration check, so a UserConfiguration mismatch returns before these
				// strings are looked at.
				if(m_NetworkDeviceAuthentication == null && obj.NetworkDeviceAuthentication != null ||
					m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication == null)
				{
					return false;
				}
				if(m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication != null &&
					!obj.NetworkDeviceAuthentication.Equals(m_NetworkDeviceAuthentication))
				{
					return false;
				}
				if(m_AutoEnablePublic == null && obj.AutoEnablePublic != null ||
					m_AutoEnablePublic != null && obj.AutoEnablePublic == null)
				{
					return false;
				}
				if(m_AutoEnablePublic != null && obj.AutoEnablePublic != null &&
					!obj.AutoEnablePublic.Equals(m_AutoEnablePublic))
				{
					return false;
				}
				// CostCenterSetting is compared last. Objects from the eleven- or twelve-parameter
				// constructors carry null here, so they differ from any object given a
				// CostCenterSetting, even one whose CostCenterUsageSetting is null.
				if(m_CostCenterSetting == null && obj.CostCenterSetting != null ||
					m_CostCenterSetting != null && obj.CostCenterSetting == null)
				{
					return false;
				}
				// Delegates to CostCenterSetting.Equals below, which compares the single
				// CostCenterUsageSetting string with the same null rules.
				if(m_CostCenterSetting != null && obj.CostCenterSetting != null &&
					!obj.CostCenterSetting.Equals(m_CostCenterSetting))
				{
					return false;
				}
				// Reaching this line means all thirteen members passed; for example, two
				// default-constructed objects are equal because every member is null on both
				// sides.
				ret = true;
			}
			return ret;
		}

		#endregion

		#region Properties
		/// <summary>
		/// DownloadType
		/// </summary>
		public string DownloadType
		{
			get {return m_DownloadType;}
			set {m_DownloadType = value;}
		}

		/// <summary>
		/// ConfirmationScreen
		/// </summary>
		public string ConfirmationScreen
		{
			get {return m_ConfirmationScreen;}
			set {m_ConfirmationScreen = value;}
		}

		/// <summary>
		/// Authentication
		/// </summary>
		public string Authentication
		{
			get {return m_Authentication;}
			set {m_Authentication = value;}
		}

		/// <summary>
		/// FunctionLimit
		/// </summary>
		public string FunctionLimit
		{
			get {return m_FunctionLimit;}
			set {m_FunctionLimit = value;}
		}

		/// <summary>
		/// CounterManagement
		/// </summary>
		public string CounterManagement
		{
			get {return m_CounterManagement;}
			set {m_CounterManagement = value;}
		}

		/// <summary>
		/// CounterLimit
		/// </summary>
		public string CounterLimit
		{
			get {return m_CounterLimit;}
			set {m_CounterLimit = value;}
		}

		/// <summary>
		/// UserDefault
		/// </summary>
		public string UserDefault
		{
			get {return m_UserDefault;}
			set {m_UserDefault = value;}
		}

		/// <summary>
		/// UserAddress
		/// </summary>
		public string UserAddress
		{
			get {return m_UserAddress;}
			set {m_UserAddress = value;}
		}

		/// <summary>
		/// UserBox
		/// </summary>
		public string UserBox
		{
			get {return m_UserBox;}
			set {m_UserBox = value;}
		}

		/// <summary>
		/// UserConfiguration
		/// </summary>
		public UserConfiguration UserConfiguration
		{
			get {return m_UserConfiguration;}
			set {m_UserConfiguration = value;}
		}

		/// <summary>
		/// NetworkDeviceAuthentication
		/// </summary>
		public string NetworkDeviceAuthentication
		{
			get {return m_NetworkDeviceAuthentication;}
			set {m_NetworkDeviceAuthentication = value;}
		}
		/// <summary>
		/// AutoEnablePublic
		/// </summary>
		public string AutoEnablePublic
		{
			get {return m_AutoEnablePublic;}
			set {m_AutoEnablePublic = value;}
		}
		/// <summary>
		/// CostCenterSetting
		/// </summary>
		public CostCenterSetting CostCenterSetting
		{
			get {return m_CostCenterSetting;}
			set {m_CostCenterSetting = value;}
		}
#endregion
	}


	/// <summary>
	/// class CostCenterSetting
	/// </summary>
	public class CostCenterSetting
	{
		#region Field
		/// <summary>CostCenterUsageSetting</summary>
		string m_CostCenterUsageSetting;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public CostCenterSetting()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>CostCenterSetting</returns>
		public CostCenterSetting Clone()
		{
			// A single immutable string is copied, so the clone is fully independent;
			// AuthenticationFunction.Clone relies on this to copy its cost center member.
			CostCenterSetting obj = new CostCenterSetting();
			obj.CostCenterUsageSetting = m_CostCenterUsageSetting;
			return obj;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">CostCenterSetting</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(CostCenterSetting obj)
		{
			// With one member, the result is just null-aware string equality: both null gives
			// true, null against "" gives false, and "A" against "a" gives false because the
			// comparison is ordinal.
			bool ret = false;

			if(obj != null)
			{
				if(m_CostCenterUsageSetting == null && obj.CostCenterUsageSetting != null ||
					m_CostCenterUsageSetting != null && obj.CostCenterUsageSetting == null)
				{
					return false;
				}
				if(m_CostCenterUsageSetting != null && obj.CostCenterUsageSetting != null &&
					!obj.CostCenterUsageSetting.Equals(m_CostCenterUsageSetting))
				{
					return false;
				}
				ret = true;
			}
			return ret;
		}
		#endregion

		#region Properties
		/// <summary>
		/// CostCenterUsageSetting
		/// </summary>
		public string CostCenterUsageSetting
		{
			get {return m_CostCenterUsageSetting;}
			set {m_CostCenterUsageSetting = value;}
		}
		#endregion
	}
}
