/*
 * Holds one browser configuration as six string fields plus a nested StatusBarSetting. Clone
 * builds a new instance, copying the strings directly and the status bar through its own Clone.
 * Equals checks the fields in declaration order and returns false at the first mismatch. Values
 * stay as raw text, so nothing here parses or range-checks them.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Browser information
	/// </summary>
	public class BrowserInfo
	{
		private string m_FolderID;
		private string m_TimeOut;
		private string m_Cookie;
		private string m_PrimaryURL;
		private string m_SecondaryURL;
		private StatusBarSetting m_StatusBarSetting;
		private string m_CacheFunctionUsageSetting;

		/// <summary>
		/// Browser information Constructor
		/// </summary>
		public BrowserInfo()
		{
						// The status bar stays null until a caller assigns one, so Clone and
						// Equals both allow for it being null.
						m_StatusBarSetting = null;
		}
		
		/// <summary>　Copy BrowserInfo object.</summary>
		/// <returns>Returns the copied BrowserInfo object.</returns>
		public BrowserInfo Clone()
		{
			BrowserInfo clone = new BrowserInfo();

					// Strings are immutable, so sharing the same instances between source and
					// clone is harmless.
					clone.FolderID = m_FolderID;
					clone.TimeOut = m_TimeOut;
					clone.Cookie = m_Cookie;
					clone.PrimaryURL = m_PrimaryURL;
					clone.SecondaryURL = m_SecondaryURL;
			// Without this per-object Clone, source and copy would share one StatusBarSetting, and
			// edits through either would show in both. When it is null, the clone keeps the null
			// set by its constructor.
			if (m_StatusBarSetting != null)
			{
				clone.StatusBarSetting = m_StatusBarSetting.Clone();
			}
					clone.CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;
			return clone;
		}

		/// <summary>　Compares specified BrowserInfo object with the current BrowserInfo object. Returns true if all properties are same</summary>
		/// <param name="obj">BrowserInfo object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(BrowserInfo obj)
		{
			// A null argument gives false rather than an exception.
			if (!(obj == null))
			{
							// Each field uses the same three cases: exactly one side null gives
							// false, both non-null are compared with string.Equals, and both null
							// count as a match.
							if ((m_FolderID == null && obj.FolderID != null) || (m_FolderID != null && obj.FolderID == null))
				{
					return false;
				}
				else if (m_FolderID != null && obj.FolderID != null)
				{
					if (!obj.FolderID.Equals(m_FolderID))
					{
						return false;
					}
				}

							if ((m_TimeOut == null && obj.TimeOut != null) || (m_TimeOut != null && obj.TimeOut == null))
				{
					return false;
				}
				else if (m_TimeOut != null && obj.TimeOut != null)
				{
					// This is an ordinal text comparison, so "60" and "060" are unequal even
					// though both read as sixty seconds.
					if (!obj.TimeOut.Equals(m_TimeOut))
					{
						return false;
					}
				}

							if ((m_Cookie == null && obj.Cookie != null) || (m_Cookie != null && obj.Cookie == null))
				{
					return false;
				}
				else if (m_Cookie != null && obj.Cookie != null)
				{
					if (!obj.Cookie.Equals(m_Cookie))
					{
						return false;
					}
				}

							if ((m_PrimaryURL == null && obj.PrimaryURL != null) || (m_PrimaryURL != null && obj.PrimaryURL == null))
				{
					return false;
				}
				else if (m_PrimaryURL != null && obj.PrimaryURL != null)
				{
					if (!obj.PrimaryURL.Equals(m_PrimaryURL))
					{
						return false;
					}
				}

							if ((m_SecondaryURL == null && obj.SecondaryURL != null) || (m_SecondaryURL != null && obj.SecondaryURL == null))
				{
					return false;
				}
				else if (m_SecondaryURL != null && obj.SecondaryURL != null)
				{
					if (!obj.SecondaryURL.Equals(m_SecondaryURL))
					{
						return false;
					}
				}

							if ((m_StatusBarSetting == null && obj.StatusBarSetting != null) || (m_StatusBarSetting != null && obj.StatusBarSetting == null))
				{
					return false;
				}
				else if (m_StatusBarSetting != null && obj.StatusBarSetting != null)
				{
					// How deep this check goes depends on StatusBarSetting's own Equals.
					if (!obj.StatusBarSetting.Equals(m_StatusBarSetting))
					{
						return false;
					}
				}

							if ((m_CacheFunctionUsageSetting == null && obj.CacheFunctionUsageSetting != null) || (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting == null))
				{
					return false;
				}
				else if (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting != null)
				{
					if (!obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting))
					{
						return false;
					}
				}

				// This line is reached only when all seven fields matched.
				return true;
			}
			else
			{
				return false;
			}
		}

		
		/// <summary>
		/// Folder ID
		/// </summary>
		public string FolderID
		{
			get { return m_FolderID; }
			set { m_FolderID = value; }
		}	
		
		/// <summary>
		/// IdleTimeOut [s]
		/// </summary>
		public string TimeOut
		{
			// The value is held as text and never converted, so callers must check that it is
			// numeric themselves.
			get { return m_TimeOut; }
			set { m_TimeOut = value; }
		}	
		
		/// <summary>
		/// Cookies
		/// </summary>
		public string Cookie
		{
			get { return m_Cookie; }
			set { m_Cookie = value; }
		}	
		
		/// <summary>
		/// Main URL
		/// </summary>
		public string PrimaryURL
		{
			get { return m_PrimaryURL; }
			set { m_PrimaryURL = value; }
		}	
		
		/// <summary>
		/// Substitute URL
		/// </summary>
		public string SecondaryURL
		{
			get { return m_SecondaryURL; }
			set { m_SecondaryURL = value; }
		}	
		
		/// <summary>
		/// Status bar display settings
		/// </summary>
		public StatusBarSetting StatusBarSetting
		{
			get { return m_StatusBarSetting; }
			set { m_StatusBarSetting = value; }
		}	
		
		/// <summary>
		/// Cache function utilize settings
		/// </summary>
		public string CacheFunctionUsageSetting
		{
			get { return m_CacheFunctionUsageSetting; }
			set { m_CacheFunctionUsageSetting = value; }
		}	
	}
}
