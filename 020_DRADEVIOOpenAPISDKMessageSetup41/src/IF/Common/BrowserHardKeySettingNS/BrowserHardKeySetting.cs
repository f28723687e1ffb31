/*
 * Holds sixteen independent string settings, one per named key, with no nested objects, and gives
 * them Clone and Equals that treat them as values. Clone copies every string reference into a new
 * instance in declaration order; strings are immutable, so this is a full copy. Equals checks the
 * members in that same order and returns false at the first one that is null on only one side or
 * differs by ordinal, case-sensitive comparison; two nulls match. A new member has to be added to
 * the fields, the properties, Clone and Equals, or copies and comparisons will ignore it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserHardKeySettingNS
{
	/// <summary>
	/// BrowserHardKeySettingに設定されているパラメータ値を持つクラス
	/// </summary>
	public class BrowserHardKeySetting
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BrowserHardKeySetting()
		{
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public BrowserHardKeySetting Clone()
		{
			// The constructor does no work: every field is a string that starts as null, so any
			// member this method did not assign would stay null in the copy.
			BrowserHardKeySetting c = new BrowserHardKeySetting();
			#region <<add property(Copy string)>>
			// Each assignment carries null through unchanged; for example, Start null and Stop "1"
			// clone to Start null and Stop "1".
			c.Start = m_Start ;
			#endregion
			#region <<add property(Copy string)>>
			c.Stop = m_Stop ;
			#endregion
			#region <<add property(Copy string)>>
			c.Copy = m_Copy ;
			#endregion
			#region <<add property(Copy string)>>
			c.FaxScan = m_FaxScan ;
			#endregion
			#region <<add property(Copy string)>>
			c.Box = m_Box ;
			#endregion
			#region <<add property(Copy string)>>
			c.Program = m_Program ;
			#endregion
			#region <<add property(Copy string)>>
			// The four numbered registration members are separate strings; none is derived from
			// another.
			c.Registration1 = m_Registration1 ;
			#endregion
			#region <<add property(Copy string)>>
			c.Registration2 = m_Registration2 ;
			#endregion
			#region <<add property(Copy string)>>
			c.Registration3 = m_Registration3 ;
			#endregion
			#region <<add property(Copy string)>>
			c.Registration4 = m_Registration4 ;
			#endregion
			#region <<add property(Copy string)>>
			c.Guide = m_Guide ;
			#endregion
			#region <<add property(Copy string)>>
			c.VoiceGuide = m_VoiceGuide ;
			#endregion
			#region <<add property(Copy string)>>
			// The order of these copies does not change the result, since each line writes a
			// different property of the new instance.
			c.Universal = m_Universal ;
			#endregion
			#region <<add property(Copy string)>>
			c.EnlargeDisplay = m_EnlargeDisplay ;
			#endregion
			#region <<add property(Copy string)>>
			c.Preview = m_Preview ;
			#endregion
			#region <<add property(Copy string)>>
			c.Interrupt = m_Interrupt ;
			#endregion
			// The returned instance holds only immutable strings, so nothing in it can change
			// through this one.
			return c;
		}

		/// <summary>
		/// 目的のオブジェクトが、現在のオブジェクトと等しいかどうかを決定します。 
		/// </summary>
		/// <param name="obj">判定するオブジェクト</param>
		/// <returns>
		/// true : obj属性の値がインスタンスの属性と全て一致する場合 : 引数objの属性の値のいずれかが、インスタンスの属性と一致しない場合
		/// </returns>
		public bool Equals(BrowserHardKeySetting obj)
		{
			// A null argument returns false. There is no shortcut for obj being this same
			// instance, so comparing an instance with itself still walks all sixteen members and
			// returns true.
			if ( obj != null )
			{
				// Worked case: Start "1" on both sides passes and the next member is checked;
				// Start null here and "1" in obj returns false at once.
				if ( (this.m_Start == null && obj.Start != null)
				 || (this.m_Start != null && obj.Start == null) )
				{
					return false;
				}
				if ( this.m_Start != null && obj.Start != null )
				{
					// obj's string is the receiver and this field the argument; string Equals is
					// ordinal and case-sensitive, so "On" and "on" differ.
					if ( ! obj.Start.Equals(this.m_Start))
					{
						return false;
					}
				}
				// Same pair of checks as for Start; reaching this point means Start matched or was
				// null on both sides.
				if ( (this.m_Stop == null && obj.Stop != null)
				 || (this.m_Stop != null && obj.Stop == null) )
				{
					return false;
				}
				if ( this.m_Stop != null && obj.Stop != null )
				{
					if ( ! obj.Stop.Equals(this.m_Stop))
					{
						return false;
					}
				}
				if ( (this.m_Copy == null && obj.Copy != null)
				 || (this.m_Copy != null && obj.Copy == null) )
				{
					return false;
				}
				if ( this.m_Copy != null && obj.Copy != null )
				{
					if ( ! obj.Copy.Equals(this.m_Copy))
					{
						return false;
					}
				}
				if ( (this.m_FaxScan == null && obj.FaxScan != null)
				 || (this.m_FaxScan != null && obj.FaxScan == null) )
				{
					return false;
				}
				if ( this.m_FaxScan != null && obj.FaxScan != null )
				{
					if ( ! obj.FaxScan.Equals(this.m_FaxScan))
					{
						return false;
					}
				}
				if ( (this.m_Box == null && obj.Box != null)
				 || (this.m_Box != null && obj.Box == null) )
				{
					return false;
				}
				if ( this.m_Box != null && obj.Box != null )
				{
					if ( ! obj.Box.Equals(this.m_Box))
					{
						return false;
					}
				}
				if ( (this.m_Program == null && obj.Program != null)
				 || (this.m_Program != null && obj.Program == null) )
				{
					return false;
				}
				if ( this.m_Program != null && obj.Program != null )
				{
					if ( ! obj.Program.Equals(this.m_Program))
					{
						return false;
					}
				}
				if ( (this.m_Registration1 == null && obj.Registration1 != null)
				 || (this.m_Registration1 != null && obj.Registration1 == null) )
				{
					return false;
				}
				if ( this.m_Registration1 != null && obj.Registration1 != null )
				{
					if ( ! obj.Registration1.Equals(this.m_Registration1))
					{
						return false;
					}
				}
				if ( (this.m_Registration2 == null && obj.Registration2 != null)
				 || (this.m_Registration2 != null && obj.Registration2 == null) )
				{
					return false;
				}
				if ( this.m_Registration2 != null && obj.Registration2 != null )
				{
					if ( ! obj.Registration2.Equals(this.m_Registration2))
					{
						return false;
					}
				}
				if ( (this.m_Registration3 == null && obj.Registration3 != null)
				 || (this.m_Registration3 != null && obj.Registration3 == null) )
				{
					return false;
				}
				if ( this.m_Registration3 != null && obj.Registration3 != null )
				{
					if ( ! obj.Registration3.Equals(this.m_Registration3))
					{
						return false;
					}
				}
				// A mismatch in any registration member makes the whole result false even when
				// every earlier member matched; two settings that differ only in Registration4 are
				// unequal.
				if ( (this.m_Registration4 == null && obj.Registration4 != null)
				 || (this.m_Registration4 != null && obj.Registration4 == null) )
				{
					return false;
				}
				if ( this.m_Registration4 != null && obj.Registration4 != null )
				{
					if ( ! obj.Registration4.Equals(this.m_Registration4))
					{
						return false;
					}
				}
				if ( (this.m_Guide == null && obj.Guide != null)
				 || (this.m_Guide != null && obj.Guide == null) )
				{
					return false;
				}
				if ( this.m_Guide != null && obj.Guide != null )
				{
					if ( ! obj.Guide.Equals(this.m_Guide))
					{
						return false;
					}
				}
				if ( (this.m_VoiceGuide == null && obj.VoiceGuide != null)
				 || (this.m_VoiceGuide != null && obj.VoiceGuide == null) )
				{
					return false;
				}
				if ( this.m_VoiceGuide != null && obj.VoiceGuide != null )
				{
					if ( ! obj.VoiceGuide.Equals(this.m_VoiceGuide))
					{
						return false;
					}
				}
				if ( (this.m_Universal == null && obj.Universal != null)
				 || (this.m_Universal != null && obj.Universal == null) )
				{
					return false;
				}
				if ( this.m_Universal != null && obj.Universal != null )
				{
					if ( ! obj.Universal.Equals(this.m_Universal))
					{
						return false;
					}
				}
				// EnlargeDisplay and the members after it are examined only when every earlier
				// member matched; a difference found earlier means these checks never run.
				if ( (this.m_EnlargeDisplay == null && obj.EnlargeDisplay != null)
				 || (this.m_EnlargeDisplay != null && obj.EnlargeDisplay == null) )
				{
					return false;
				}
				if ( this.m_EnlargeDisplay != null && obj.EnlargeDisplay != null )
				{
					if ( ! obj.EnlargeDisplay.Equals(this.m_EnlargeDisplay))
					{
						return false;
					}
				}
				if ( (this.m_Preview == null && obj.Preview != null)
				 || (this.m_Preview != null && obj.Preview == null) )
				{
					return false;
				}
				if ( this.m_Preview != null && obj.Preview != null )
				{
					if ( ! obj.Preview.Equals(this.m_Preview))
					{
						return false;
					}
				}
				// Interrupt is the last member checked, so passing it means all sixteen members
				// matched.
				if ( (this.m_Interrupt == null && obj.Interrupt != null)
				 || (this.m_Interrupt != null && obj.Interrupt == null) )
				{
					return false;
				}
				if ( this.m_Interrupt != null && obj.Interrupt != null )
				{
					if ( ! obj.Interrupt.Equals(this.m_Interrupt))
					{
						return false;
					}
				}
				// True means every member was null on both sides or equal by value; for example,
				// two fresh instances, all null, return true.
				return true;
			}
			// Reached only for a null obj.
			return false;
		}
		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// Start
		/// </summary>
		public string Start
		{
			get { return m_Start; }
			// The setters accept any string, null included, with no range or format check; the
			// value is stored and later compared exactly as given.
			set { m_Start = value; }
		}
		/// <summary>
		/// Stop
		/// </summary>
		public string Stop
		{
			get { return m_Stop; }
			// Setting a property on a clone leaves the source unchanged, because each instance
			// keeps its own field even when both first point to the same string.
			set { m_Stop = value; }
		}
		/// <summary>
		/// Copy
		/// </summary>
		public string Copy
		{
			get { return m_Copy; }
			set { m_Copy = value; }
		}
		/// <summary>
		/// FaxScan
		/// </summary>
		public string FaxScan
		{
			get { return m_FaxScan; }
			set { m_FaxScan = value; }
		}
		/// <summary>
		/// Box
		/// </summary>
		public string Box
		{
			get { return m_Box; }
			set { m_Box = value; }
		}
		/// <summary>
		/// Program
		/// </summary>
		public string Program
		{
			get { return m_Program; }
			set { m_Program = value; }
		}
		/// <summary>
		/// Registration1
		/// </summary>
		public string Registration1
		{
			get { return m_Registration1; }
			set { m_Registration1 = value; }
		}
		/// <summary>
		/// Registration2
		/// </summary>
		public string Registration2
		{
			get { return m_Registration2; }
			set { m_Registration2 = value; }
		}
		/// <summary>
		/// Registration3
		/// </summary>
		public string Registration3
		{
			get { return m_Registration3; }
			set { m_Registration3 = value; }
		}
		/// <summary>
		/// Registration4
		/// </summary>
		public string Registration4
		{
			get { return m_Registration4; }
			set { m_Registration4 = value; }
		}
		/// <summary>
		/// Guide
		/// </summary>
		public string Guide
		{
			get { return m_Guide; }
			// The getter returns the stored reference, which is null when the member was never
			// set.
			set { m_Guide = value; }
		}
		/// <summary>
		/// VoiceGuide
		/// </summary>
		public string VoiceGuide
		{
			get { return m_VoiceGuide; }
			set { m_VoiceGuide = value; }
		}
		/// <summary>
		/// Universal
		/// </summary>
		public string Universal
		{
			get { return m_Universal; }
			set { m_Universal = value; }
		}
		/// <summary>
		/// EnlargeDisplay
		/// </summary>
		public string EnlargeDisplay
		{
			get { return m_EnlargeDisplay; }
			set { m_EnlargeDisplay = value; }
		}
		/// <summary>
		/// Preview
		/// </summary>
		public string Preview
		{
			get { return m_Preview; }
			set { m_Preview = value; }
		}
		/// <summary>
		/// Interrupt
		/// </summary>
		public string Interrupt
		{
			get { return m_Interrupt; }
			set { m_Interrupt = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Every field is a plain string that starts null, and the constructor assigns no defaults,
		/// so an unset key and a key set to null cannot be told apart.
		/// </summary>
		private string m_Start ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Stop ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Copy ;
		#endregion
		#region <<add property(member variable)>>
		private string m_FaxScan ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Box ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Program ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration1 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration2 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration3 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration4 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Guide ;
		#endregion
		#region <<add property(member variable)>>
		private string m_VoiceGuide ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Universal ;
		#endregion
		#region <<add property(member variable)>>
		private string m_EnlargeDisplay ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Preview ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Interrupt ;
		#endregion
		#endregion
	}
}
