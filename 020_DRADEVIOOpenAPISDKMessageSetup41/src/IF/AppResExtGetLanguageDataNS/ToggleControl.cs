using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>Toggle controls</summary>
    public class ToggleControl
    {
		/// <summary>
		/// Holds the labels for the two sides of a toggle. Each label may be null on its own.
		/// </summary>
		private string m_TrueButtonName;
		private string m_FalseButtonName;

		/// <summary>
		/// Toggle Controlss Constructor
		/// </summary>
		public ToggleControl()
		{
		}
		
		/// <summary>　Copy Toggle Controlss object.</summary>
		/// <returns>Returns the copied Toggle Controlss object.</returns>
		public ToggleControl Clone()
		{
			// Both labels are strings, so the copy shares no mutable state with the source.
			ToggleControl clone = new ToggleControl();

					clone.TrueButtonName = m_TrueButtonName;
					clone.FalseButtonName = m_FalseButtonName;
			return clone;
		}

		/// <summary>　Compares specified Toggle Controlss object with the current Toggle Controlss object. Returns true if all properties are same</summary>
		/// <param name="obj">Toggle Controlss object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(ToggleControl obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
							// The true-side label is compared before the false-side one. Either
							// differing makes the whole result false.
							if ((m_TrueButtonName == null && obj.TrueButtonName != null) || (m_TrueButtonName != null && obj.TrueButtonName == null))
				{
					return false;
				}
				else if (m_TrueButtonName != null && obj.TrueButtonName != null)
				{
					// Labels are compared ordinally, so localized text must match exactly,
					// including case.
					if (!obj.TrueButtonName.Equals(m_TrueButtonName))
					{
						return false;
					}
				}

							// A null label against an empty label counts as a difference.
							if ((m_FalseButtonName == null && obj.FalseButtonName != null) || (m_FalseButtonName != null && obj.FalseButtonName == null))
				{
					return false;
				}
				else if (m_FalseButtonName != null && obj.FalseButtonName != null)
				{
					if (!obj.FalseButtonName.Equals(m_FalseButtonName))
					{
						return false;
					}
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		
		/// <summary>
		/// Character for the true side
		/// In the case of <True> <False> charactera in both,These are filled in with obverse-reverse character value too.
		/// </summary>
		public string TrueButtonName
		{
			get { return m_TrueButtonName; }
			set { m_TrueButtonName = value; }
		}	
		
		/// <summary>
		/// 　Character for the false side
		/// 注）In the case of <True> <False> charactera in both,These are filled in with obverse-reverse character value too.
		/// </summary>
		public string FalseButtonName
		{
			get { return m_FalseButtonName; }
			set { m_FalseButtonName = value; }
		}	
	}
}
