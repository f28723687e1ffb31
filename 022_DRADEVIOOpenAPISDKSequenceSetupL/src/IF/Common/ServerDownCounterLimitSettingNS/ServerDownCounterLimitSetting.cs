/*
 * Groups an Enable string, an OverwriteUserInfo string and three optional nested limitation
 * objects into one element that XmlSerializer reads and writes under a
 * ServerDownCounterLimitSetting root. Clone copies the strings and calls each nested object's own
 * Clone only when it is present. Equals compares the fields in declaration order and delegates the
 * nested objects to their own Equals methods. A missing nested object is null and is matched only
 * by another null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// This root name is used when the type is serialized by itself; as a property of another type,
    /// that property's element name applies.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ServerDownCounterLimitSetting")]
    public class ServerDownCounterLimitSetting
  {
    #region Members	
		/// <summary>
		/// Member of m_Enable
		/// </summary>
		private string m_Enable;
		/// <summary>
		/// Member of m_PrintLimitation
		/// </summary>
		private PrintLimitation m_PrintLimitation;
		/// <summary>
		/// Member of m_BoxLimitation
		/// </summary>
		private BoxLimitation m_BoxLimitation;
		/// <summary>
		/// Member of m_AccountLimitation
		/// </summary>
		private AccountLimitation m_AccountLimitation;
		/// <summary>
		/// Member of m_OverwriteUserInfo
		/// </summary>
		private string m_OverwriteUserInfo;
	#endregion 

    	#region Creator
    	/// <summary>
    	/// This is the default constructor of the class ServerDownCounterLimitSetting.
    	/// </summary>
    	
    	public ServerDownCounterLimitSetting()
    	{
		// The three nested limitations start as null; assigning them explicitly matches the
		// runtime default.
		m_PrintLimitation = null;
		m_BoxLimitation = null;
		m_AccountLimitation = null;
    	}
    	
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Clone me.
    	/// </summary>
    	/// <returns>ServerDownCounterLimitSetting cloned object.</returns>
    	public ServerDownCounterLimitSetting Clone()
    	{
    		ServerDownCounterLimitSetting clone = new ServerDownCounterLimitSetting();

    	
    		clone.Enable = this.m_Enable;
		// Each nested object is copied only when present, because calling Clone on a null field
		// would throw; an absent limitation stays null in the clone.
		if(this.m_PrintLimitation != null)
		{
			clone.PrintLimitation = this.m_PrintLimitation.Clone();
		}
		if(this.m_BoxLimitation != null)
		{
			clone.BoxLimitation = this.m_BoxLimitation.Clone();
		}
		if(this.m_AccountLimitation != null)
		{
			clone.AccountLimitation = this.m_AccountLimitation.Clone();
		}
    		// OverwriteUserInfo is a string, so sharing the reference is enough for an independent
    		// copy.
    		clone.OverwriteUserInfo = this.m_OverwriteUserInfo;
    	
    		return clone;
    	
    	}
    	/// <summary>
    	/// Returns whether the value equals to target object.
    	/// </summary>
    	/// <param name="obj">Target of comparison.</param>
    	/// <returns>Returns whether the value equals to target object.</returns>
    	public bool Equals(ServerDownCounterLimitSetting obj)
    	{
    	    if (obj != null)
    	    {
    	
    	        if (this.m_Enable == null && obj.Enable != null ||
    	            this.m_Enable != null && obj.Enable == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_Enable != null && obj.Enable != null) && obj.Enable.Equals(this.m_Enable) == false)
    	        {
    	            return false;
    	
    	        }
    	        // PrintLimitation on one side only means unequal; when both are present, the
    	        // result depends on PrintLimitation.Equals.
    	        if (this.m_PrintLimitation == null && obj.PrintLimitation != null ||
    	            this.m_PrintLimitation != null && obj.PrintLimitation == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_PrintLimitation != null && obj.PrintLimitation != null ) && obj.PrintLimitation.Equals(
			                 this.m_PrintLimitation) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_BoxLimitation == null && obj.BoxLimitation != null ||
    	            this.m_BoxLimitation != null && obj.BoxLimitation == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_BoxLimitation != null && obj.BoxLimitation != null ) && obj.BoxLimitation.Equals(
			                 this.m_BoxLimitation) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_AccountLimitation == null && obj.AccountLimitation != null ||
    	            this.m_AccountLimitation != null && obj.AccountLimitation == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_AccountLimitation != null && obj.AccountLimitation != null ) && obj.AccountLimitation.Equals(
			                 this.m_AccountLimitation) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_OverwriteUserInfo == null && obj.OverwriteUserInfo != null ||
    	            this.m_OverwriteUserInfo != null && obj.OverwriteUserInfo == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_OverwriteUserInfo != null&& obj.OverwriteUserInfo != null) && obj.OverwriteUserInfo.Equals(this.m_OverwriteUserInfo) == false)
    	        {
    	            return false;
    	
    	        }
    	    
    	    }
    	    else
    	    {
    	        return false;
    	    }
    	    // Reached only for a non-null argument whose five fields all matched; the first
    	    // mismatch returns false before any later field is examined.
    	    return true;
    	    
    	}
    	#endregion
    	
    	#region Accessors
    	/// <summary>
    	/// Accessor of Enable .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("Enable")]
    	public string Enable
    	{
    		get {return this.m_Enable;}
    		set {this.m_Enable = value;}
    	}
    	/// <summary>
    	/// Accessor of PrintLimitation .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("PrintLimitation")]
    	public PrintLimitation PrintLimitation
    	{
    		// The nested objects are returned by reference, so changing one through this getter
    		// changes this setting, and an earlier clone is not affected.
    		get {return this.m_PrintLimitation;}
    		set {this.m_PrintLimitation = value;}
    	}
    	/// <summary>
    	/// Accessor of BoxLimitation .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("BoxLimitation")]
    	public BoxLimitation BoxLimitation
    	{
    		get {return this.m_BoxLimitation;}
    		set {this.m_BoxLimitation = value;}
    	}
    	/// <summary>
    	/// Accessor of AccountLimitation .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("AccountLimitation")]
    	public AccountLimitation AccountLimitation
    	{
    		get {return this.m_AccountLimitation;}
    		set {this.m_AccountLimitation = value;}
    	}
    	/// <summary>
    	/// Accessor of OverwriteUserInfo .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("OverwriteUserInfo")]
    	public string OverwriteUserInfo
    	{
    		get {return this.m_OverwriteUserInfo;}
    		set {this.m_OverwriteUserInfo = value;}
    	}
    	#endregion  

	}
}
