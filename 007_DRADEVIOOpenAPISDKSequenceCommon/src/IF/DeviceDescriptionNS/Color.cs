/*
 * Holds two on/off colour flags, one for the scanner and one for the printer; Clone returns a
 * separate instance with the same flags, and Equals compares both flags.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class Color
	{
		private bool m_Scanner;
		private bool m_Printer;

		public bool Scanner
		{
			set{m_Scanner = value;}
			get{return m_Scanner;}
		}
		public bool Printer
		{
			set{m_Printer = value;}
			get{return m_Printer;}
		}

		public Color()
		{
		}

		public Color Clone()
		{
			Color newClass = new Color();

			newClass.Scanner = this.m_Scanner;
			newClass.Printer = this.m_Printer;

			return newClass;
		}

		/// <summary>
		/// A null argument returns false; otherwise both flags must match.
		/// </summary>
		public bool Equals(Color obj)
		{
			if(obj != null)
			{
				if (!obj.Scanner.Equals(this.m_Scanner)) return false;
				if (!obj.Printer.Equals(this.m_Printer)) return false;
				return true;
			}
			else
			{
			    return false;
			}
		}
	}
}
