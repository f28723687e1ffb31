/*
 * Holds an ordered list of Control objects in an array that XmlSerializer writes as repeated
 * Control elements. Clone, Add and RemoveAt each pass entries through Control.Clone, so the array
 * holds the objects Clone returns rather than the instances passed in or stored before. Equals
 * requires equal length and, at each index, two nulls or two entries whose Equals agrees.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS
{
	/// <summary>
	/// Definition of ControlList.<br />
	/// 
	/// 対象API：
	/// connect/application/v2/custom<br />
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-device-settingsetlist.ReqSetCustomControlDataModel.ControlList<br />
	/// バージョン： 3.8<br />
	/// 
	/// </summary>
	public partial class ControlList
	{

		//Definition of private members
		private Control[] m_Control;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public ControlList()
		{
			// Starts with no array; Add treats null as empty.
			this.m_Control = null;
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>
		public ControlList Clone()
		{
			ControlList cp = new ControlList();
			if (this.m_Control != null)
			{
				cp.Control = new Control[this.m_Control.Length];
				for (int i = 0; i < this.m_Control.Length; i++)
				{
					// Null slots stay null in the copy instead of being cloned.
					if (this.m_Control[i] != null)
					{
						cp.Control[i] = this.m_Control[i].Clone();
					}
				}
			}


			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>
		public bool Equals(ControlList obj)
		{
			// Returns false for a null argument.
			if (obj != null)
			{
				ControlList temp = obj;

				if (temp != null)
				{
					//Control
					if (this.m_Control == null && temp.Control != null)
					{
						return false;
					}
					if (this.m_Control != null && temp.Control == null)
					{
						return false;
					}
					if (this.m_Control != null && temp.Control != null)
					{
						if (this.m_Control.Length != temp.Control.Length)
						{
							return false;
						}
						// Index-by-index comparison, so the same controls in another order do not
						// match.
						for (int i = 0; i < this.m_Control.Length; i++)
						{
							if (this.m_Control[i] == null && temp.Control[i] != null)
							{
								return false;
							}
							if (this.m_Control[i] != null && temp.Control[i] == null)
							{
								return false;
							}
							if (this.m_Control[i] != null && temp.Control[i] != null)
							{
								if (!temp.Control[i].Equals(this.m_Control[i]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}

				return true;
			}

			return false;

		}

		/// <summary>
		///  Definition of ControlProperty<br /> 
		/// 
		/// </summary>
		public int Add(Control target)
		{
			// First Add on a new instance returns index 0.
			if (this.m_Control == null)
			{
				this.m_Control = new Control[0];
			}
			Control[] cp = new Control[this.m_Control.Length + 1];
			for (int i = 0; i < this.m_Control.Length; i++)
			{
				if (this.m_Control[i] != null)
				{
					// Existing entries are cloned again on every Add, so references taken earlier
					// no longer point into the list.
					cp[i] = this.m_Control[i].Clone();
				}
			}
			// target must not be null, since Clone is called on it; a null argument throws before
			// the array is replaced.
			cp[this.m_Control.Length] = target.Clone();
			this.m_Control = cp;
			return this.m_Control.Length - 1;
		}
		public void RemoveAt(int target)
		{
			if (this.m_Control == null)
			{
				return;
			}
			if (target < 0)
			{
				return;
			}
			if (target >= this.m_Control.Length)
			{
				return;
			}
			int j = 0;
			// Invalid indices return above; removing the only entry leaves an empty array, not
			// null.
			Control[] cp = new Control[this.m_Control.Length - 1];
			for (int i = 0; i < this.m_Control.Length; i++)
			{
				if (target != i)
				{
					if ((this.m_Control[i] != null) && (j < cp.Length))
					{
						cp[j] = this.m_Control[i].Clone();
					}
					j++;
				}
			}
			this.m_Control = cp;

		}
		/// <summary>
		/// Count as text, "0" for null or empty; the setter ignores values.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (this.m_Control == null)
				{
					return "0";
				}
				return this.m_Control.Length.ToString();
			}
			set
			{
			}
		}

		/// <summary>
		///  Definition of ControlProperty<br />
		/// 
		/// node名: Control<br />
		/// 
		/// 型:object<br />
		/// 
		/// constraints:<br />
		/// </summary>
		[XmlElement("Control")]
		public Control[] Control
		{
			get
			{
				return this.m_Control;
			}
			// Stores the caller's array itself, without cloning its entries.
			set
			{
				this.m_Control = value;
			}
		}
	}
}
