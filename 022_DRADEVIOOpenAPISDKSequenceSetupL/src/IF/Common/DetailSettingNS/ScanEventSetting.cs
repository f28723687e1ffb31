/*
 * Holds six scan-event settings as strings that XmlSerializer maps to child elements of a
 * ScanEventSetting root. Values are stored and compared as text and never interpreted here. Clone
 * gives an independent copy because strings are immutable. Equals checks the six fields in
 * declaration order, treating null on both sides as equal and a null on one side as a difference.
 * Code that builds an expected setting and compares it with a deserialized one therefore has to
 * reproduce absent elements as null, not as empty strings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// The root name applies when this type is serialized on its own; as a member of another
    /// serialized type, the enclosing property's element name is used instead.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ScanEventSetting")]
    public class ScanEventSetting
  {
    #region Members	
		/// <summary>
		/// Member of m_PreviewSetting
		/// </summary>
		private string m_PreviewSetting;
		/// <summary>
		/// Member of m_ScanStart
		/// </summary>
		private string m_ScanStart;
		/// <summary>
		/// Member of m_ScanTemporaryStop
		/// </summary>
		private string m_ScanTemporaryStop;
		/// <summary>
		/// Member of m_ScanComplete
		/// </summary>
		private string m_ScanComplete;
		/// <summary>
		/// Member of m_SendStart
		/// </summary>
		private string m_SendStart;
		/// <summary>
		/// Member of m_JobComplete
		/// </summary>
		private string m_JobComplete;
	#endregion 

    	#region Creator
    	/// <summary>
    	/// This is the default constructor of the class ScanEventSetting.
    	/// </summary>
    	
    	public ScanEventSetting()
    	{
    	}
    	
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Clone me.
    	/// </summary>
    	/// <returns>ScanEventSetting cloned object.</returns>
    	public ScanEventSetting Clone()
    	{
    		// The new instance starts with every field null, and each of the six assignments then
    		// overwrites one of them; a field added later would stay null in clones unless an
    		// assignment is added here too.
    		ScanEventSetting clone = new ScanEventSetting();

    	
    		clone.PreviewSetting = this.m_PreviewSetting;
    		clone.ScanStart = this.m_ScanStart;
    		clone.ScanTemporaryStop = this.m_ScanTemporaryStop;
    		clone.ScanComplete = this.m_ScanComplete;
    		clone.SendStart = this.m_SendStart;
    		clone.JobComplete = this.m_JobComplete;
    	
    		return clone;
    	
    	}
    	/// <summary>
    	/// Returns whether the value equals to target object.
    	/// </summary>
    	/// <param name="obj">Target of comparison.</param>
    	/// <returns>Returns whether the value equals to target object.</returns>
    	public bool Equals(ScanEventSetting obj)
    	{
    	    // A null argument is never equal. For a non-null argument each field is tested in
    	    // turn, and any mismatch ends the comparison with false.
    	    if (obj != null)
    	    {
    	
    	        // Catches the case where exactly one side is null. Example: PreviewSetting null
    	        // here and "" there returns false, because an empty string is not treated like a
    	        // missing value.
    	        if (this.m_PreviewSetting == null && obj.PreviewSetting != null ||
    	            this.m_PreviewSetting != null && obj.PreviewSetting == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_PreviewSetting != null && obj.PreviewSetting != null) && obj.PreviewSetting.Equals(this.m_PreviewSetting) == false)
    	        {
    	            return false;
    	
    	        }
    	        // ScanStart is compared with ordinal, case-sensitive string equality, so values
    	        // that differ only in letter case are unequal.
    	        if (this.m_ScanStart == null && obj.ScanStart != null ||
    	            this.m_ScanStart != null && obj.ScanStart == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_ScanStart != null && obj.ScanStart != null) && obj.ScanStart.Equals(this.m_ScanStart) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_ScanTemporaryStop == null && obj.ScanTemporaryStop != null ||
    	            this.m_ScanTemporaryStop != null && obj.ScanTemporaryStop == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_ScanTemporaryStop != null && obj.ScanTemporaryStop != null) && obj.ScanTemporaryStop.Equals(this.m_ScanTemporaryStop) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_ScanComplete == null && obj.ScanComplete != null ||
    	            this.m_ScanComplete != null && obj.ScanComplete == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_ScanComplete != null && obj.ScanComplete != null) && obj.ScanComplete.Equals(this.m_ScanComplete) == false)
    	        {
    	            return false;
    	
    	        }
    	        if (this.m_SendStart == null && obj.SendStart != null ||
    	            this.m_SendStart != null && obj.SendStart == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_SendStart != null && obj.SendStart != null) && obj.SendStart.Equals(this.m_SendStart) == false)
    	        {
    	            return false;
    	
    	        }
    	        // JobComplete is the last field checked; passing this test with no earlier return
    	        // means every field matched.
    	        if (this.m_JobComplete == null && obj.JobComplete != null ||
    	            this.m_JobComplete != null && obj.JobComplete == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_JobComplete != null && obj.JobComplete != null) && obj.JobComplete.Equals(this.m_JobComplete) == false)
    	        {
    	            return false;
    	
    	        }
    	    
    	    }
    	    else
    	    {
    	        return false;
    	    }
    	    // Reached only when all six fields agree. The parameter is typed ScanEventSetting, so
    	    // this overloads object.Equals rather than overriding it.
    	    return true;
    	    
    	}

   
    	#endregion
    	
    	#region Accessors
    	/// <summary>
    	/// Accessor of PreviewSetting .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("PreviewSetting")]
    	public string PreviewSetting
    	{
    		// Each accessor reads or writes its backing field directly, which is what lets Clone
    		// and Equals mix field and property access without any difference in value.
    		get {return this.m_PreviewSetting;}
    		set {this.m_PreviewSetting = value;}
    	}
    	/// <summary>
    	/// Accessor of ScanStart .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("ScanStart")]
    	public string ScanStart
    	{
    		get {return this.m_ScanStart;}
    		set {this.m_ScanStart = value;}
    	}
    	/// <summary>
    	/// Accessor of ScanTemporaryStop .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("ScanTemporaryStop")]
    	public string ScanTemporaryStop
    	{
    		get {return this.m_ScanTemporaryStop;}
    		set {this.m_ScanTemporaryStop = value;}
    	}
    	/// <summary>
    	/// Accessor of ScanComplete .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("ScanComplete")]
    	public string ScanComplete
    	{
    		get {return this.m_ScanComplete;}
    		set {this.m_ScanComplete = value;}
    	}
    	/// <summary>
    	/// Accessor of SendStart .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("SendStart")]
    	public string SendStart
    	{
    		get {return this.m_SendStart;}
    		set {this.m_SendStart = value;}
    	}
    	/// <summary>
    	/// Accessor of JobComplete .
    	/// </summary>
    	[System.Xml.Serialization.XmlElement("JobComplete")]
    	public string JobComplete
    	{
    		get {return this.m_JobComplete;}
    		set {this.m_JobComplete = value;}
    	}
    	#endregion  

	}
}
