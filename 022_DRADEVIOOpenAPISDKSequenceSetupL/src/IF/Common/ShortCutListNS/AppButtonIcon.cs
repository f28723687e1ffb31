using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Holds the shortcut icon as a string.
    /// </summary>
    public class AppButtonIcon
    {
    	#region Members	
		/// <summary>
		/// Member of m_ShortCutIcon
		/// </summary>
		private string m_ShortCutIcon;
	    #endregion  

    	#region Creator
    	/// <summary>
    	/// This is the default constructor of the class AppButtonIcon.
    	/// </summary>
    	
    	public AppButtonIcon()
    	{
    	}
    	
		/// <summary>
		/// This is the constructor the class AppButtonIcon.
		/// </summary>
		/// <param name= "shortCutIcon"></param>
		public AppButtonIcon(string shortCutIcon)
		{
			// Stores the value as given, including null.
			m_ShortCutIcon = shortCutIcon;
		}
    	#endregion
    	
    	#region Methods
    	/// <summary>
    	/// Clone me.
    	/// </summary>
    	/// <returns>AppButtonIcon cloned object.</returns>
    	public AppButtonIcon Clone()
    	{
    		// The clone is made with the default constructor and the icon copied after.
    		AppButtonIcon clone = new AppButtonIcon();
    	
    		clone.ShortCutIcon = this.m_ShortCutIcon;
    	
    		return clone;
    	
    	}
    	/// <summary>
    	/// Returns whether the value equals to target object.
    	/// </summary>
    	/// <param name="obj">Target of comparison.</param>
    	/// <returns>Returns whether the value equals to target object.</returns>
    	public bool Equals(AppButtonIcon obj)
    	{
    	    // A null argument never equals this instance.
    	    if (obj != null)
    	    {
    	
    	        // Two null icons are equal; otherwise the strings must match exactly.
    	        if (this.m_ShortCutIcon == null && obj.ShortCutIcon != null ||
    	            this.m_ShortCutIcon != null && obj.ShortCutIcon == null)
    	        {
    	            return false;
    	    
    	        }
    	        else if ((this.m_ShortCutIcon != null && obj.ShortCutIcon != null) && obj.ShortCutIcon.Equals(this.m_ShortCutIcon) == false)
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
    	/// Accessor of ShortCutIcon .
    	/// </summary>
    	public string ShortCutIcon
    	{
    		get {return this.m_ShortCutIcon;}
    		set {this.m_ShortCutIcon = value;}
    	}
    	#endregion  

    }
}
