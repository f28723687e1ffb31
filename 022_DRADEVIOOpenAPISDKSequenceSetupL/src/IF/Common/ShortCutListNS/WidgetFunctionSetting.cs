using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Holds only the widget Type string.
    /// </summary>
    public class WidgetFunctionSetting
    {
    	#region Members	
		/// <summary>
		/// Member of m_Type
		/// </summary>
		private string m_Type;
	    #endregion  

    	#region Creator
    	/// <summary>
    	/// This is the default constructor of the class WidgetFunctionSetting.
    	/// </summary>
    	
    	public WidgetFunctionSetting()
    	{
    	}
    	
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Clone me.
    	/// </summary>
    	/// <returns>WidgetFunctionSetting cloned object.</returns>
    	public WidgetFunctionSetting Clone()
    	{
    		// Copying the string reference is enough for an independent clone.
    		WidgetFunctionSetting clone = new WidgetFunctionSetting();
    	
    		clone.Type = this.m_Type;
    	
    		return clone;
    	
    	}
    	/// <summary>
    	/// Returns whether the value equals to target object.
    	/// </summary>
    	/// <param name="obj">Target of comparison.</param>
    	/// <returns>Returns whether the value equals to target object.</returns>
    	public bool Equals(WidgetFunctionSetting obj)
    	{
    	    // A null argument never equals this instance.
    	    if (obj != null)
    	    {
    	
    	        // Two null Types count as equal; one null and one set do not.
    	        if (this.m_Type == null && obj.Type != null ||
    	            this.m_Type != null && obj.Type == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_Type != null && obj.Type != null) && obj.Type.Equals(this.m_Type) == false)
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
    	/// Accessor of Type .
    	/// </summary>
    	public string Type
    	{
    		get {return this.m_Type;}
    		set {this.m_Type = value;}
    	}
    	#endregion  

    }
}
