/*
 * Keeps an ordered array of Screen objects for XML serialization and edits it by copy-on-write,
 * like LinkButtonList. Clone and Equals go slot by slot through Screen.Clone and Screen.Equals,
 * while Add and RemoveAt build a new array of clones and swap it in.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
	public class ScreenList
    {
		private Screen[] m_Screen;

		public ScreenList()
		{
			m_Screen = null;
		}

		public ScreenList Clone()
		{
			ScreenList ScreenList = new ScreenList();
			if(m_Screen != null)
			{
				ScreenList.Screen = new Screen[m_Screen.Length];
				for(int i=0;i<m_Screen.Length;i++)
				{
					if(m_Screen[i] != null)
					{
						ScreenList.Screen[i] = m_Screen[i].Clone();
					}
				}
			}
			return ScreenList;
		}

		public bool Equals(ScreenList obj)
		{
			if(obj != null)
			{
				if(obj != null)
				{
					if((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
					{
						return false;
					}
					if(m_Screen != null && obj.Screen != null)
					{
						if(m_Screen.Length != obj.Screen.Length)
						{
							return false;
						}
						for(int i=0;i<m_Screen.Length;i++)
						{
							// A null slot matches only a null slot in the same position. Order
							// counts, so equal screens in swapped slots fail.
							if((m_Screen[i] == null && obj.Screen[i] != null) || (m_Screen[i] != null && obj.Screen[i] == null))
							{
								return false;
							}
							if(m_Screen[i] != null && obj.Screen[i] != null && !obj.Screen[i].Equals(m_Screen[i]))
							{
								return false;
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

		public int Add(Screen target)
		{
			if(m_Screen == null)
			{
				m_Screen = new Screen[0];
			}
			Screen[] retArray = new Screen[m_Screen.Length + 1];
			for(int i=0;i<m_Screen.Length;i++)
			{
				if(m_Screen[i] != null)
				{
					retArray[i] = m_Screen[i].Clone();
				}
			}
			// target is cloned, so it must not be null and later edits to it do not reach the
			// list. The return value is its index, e.g. 0 after the first Add.
			retArray[m_Screen.Length] = target.Clone();
			m_Screen = retArray;
			return m_Screen.Length-1;
		}

		public void RemoveAt( int target )
		{
			if(m_Screen == null)
			{
				return;
			}
			if(target < 0 || target >= m_Screen.Length)
			{
				return;
			}
			// count advances for every kept slot, so null entries keep their positions. Removing
			// index 0 from a one-element array leaves an empty array, not null.
			int count = 0;
			Screen[] retArray = new Screen[m_Screen.Length - 1];
			for(int i=0;i<m_Screen.Length;i++)
			{
				if(target != i)
				{
					if(m_Screen[i] != null && count < retArray.Length)
					{
						retArray[count] = m_Screen[i].Clone();
					}
					count++;
				}
			}
			m_Screen = retArray;
		}

		public String ArraySize
		{
			get
			{
				if(m_Screen == null)
				{
					return "0";
				}
				return m_Screen.Length.ToString();
			}
			// The setter discards any value, so ArraySize always reflects the array length, or "0"
			// for a null array.
			set{}
		}

		[XmlElement("Screen")]
		public Screen[] Screen
		{
			get { return m_Screen; }
			set { m_Screen = value; }
		}
	}
}
