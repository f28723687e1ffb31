using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Root element name used when the proxy setting is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ApplicationProxySetting")]
    public class ApplicationProxySetting
  {
    #region Members	
		/// <summary>
		/// Member of m_Enable
		/// </summary>
		private string m_Enable;
		/// <summary>
		/// Member of m_Bypass
		/// </summary>
		private string m_Bypass;
	#endregion 
    	#region Creator
    	/// <summary>
    	/// This is the default constructor of the class ApplicationProxySetting.
    	/// </summary>
    	
    	public ApplicationProxySetting()
    	{
    	}
    	
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Clone me.
    	/// </summary>
    	/// <returns>ApplicationProxySetting cloned object.</returns>
    	public ApplicationProxySetting Clone()
    	{
    		// Both fields are strings, so a reference copy gives an independent clone.
    		ApplicationProxySetting clone = new ApplicationProxySetting();

    	
    		clone.Enable = this.m_Enable;
    		clone.Bypass = this.m_Bypass;
    	
    		return clone;
    	
    	}
    	/// <summary>
    	/// Returns whether the value equals to target object.
    	/// </summary>
    	/// <param name="obj">Target of comparison.</param>
    	/// <returns>Returns whether the value equals to target object.</returns>
    	public bool Equals(ApplicationProxySetting obj)
    	{
    	    // A null argument never equals this instance.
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
    	        // Bypass is compared as whole text, so the same entries in another order are not
    	        // equal.
    	        if (this.m_Bypass == null && obj.Bypass != null ||
    	            this.m_Bypass != null && obj.Bypass == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_Bypass != null&& obj.Bypass != null) && obj.Bypass.Equals(this.m_Bypass) == false)
    	        {
    	            return false;
    	
    	        }
    	    
    	    }
    	    else
    	    {
    	        return false;
    	    }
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
    	/// Accessor of Bypass .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("Bypass")]
    	public string Bypass
    	{
    		get {return this.m_Bypass;}
    		set {this.m_Bypass = value;}
    	}
    	#endregion  

	}
}
