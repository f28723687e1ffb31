/*
 * Holds a date and time split into year, month, day, hour and minute strings, plus an optional
 * TimeZone2. The empty constructor leaves everything null. The six-argument constructor stores
 * each argument as given, including the caller's TimeZone2 reference. Clone copies the five
 * strings and takes its own copy of the TimeZone2 through TimeZone2.Clone. No field is parsed or
 * checked, so text such as a month of "13" passes through unchanged.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
	/// <summary>
	/// The class of Value.
	/// </summary>
	public class Value
	{
		#region member valiable
		private string m_Year;
		private string m_Month;
		private string m_Day;
		private string m_Hour;
		private string m_Minute;
		private TimeZone2 m_TimeZone2;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public Value()
		{
			m_TimeZone2=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public Value(string year,string month,string day,string hour,string minute,TimeZone2 timeZone2)
		{
			m_Year=year;
			m_Month=month;
			m_Day=day;
			m_Hour=hour;
			m_Minute=minute;
			m_TimeZone2=timeZone2;
		}

		#endregion

		public Value Clone()
		{
			Value ret=new Value();
			ret.Year=m_Year;
			ret.Month=m_Month;
			ret.Day=m_Day;
			ret.Hour=m_Hour;
			ret.Minute=m_Minute;
			// With no TimeZone2 the copy keeps null instead of calling Clone on a null reference.
			if(m_TimeZone2!=null)
			{
				ret.TimeZone2=m_TimeZone2.Clone();
			}

			return ret;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Year
		/// </summary>
		public string Year
		{
			set
			{
				m_Year = value;
			}
			get
			{
				return m_Year;
			}
		}
		
		/// <summary>
		/// Get/set Month
		/// </summary>
		public string Month
		{
			set
			{
				m_Month = value;
			}
			get
			{
				return m_Month;
			}
		}
		
		/// <summary>
		/// Get/set Day
		/// </summary>
		public string Day
		{
			set
			{
				m_Day = value;
			}
			get
			{
				return m_Day;
			}
		}
		
		/// <summary>
		/// Get/set Hour
		/// </summary>
		public string Hour
		{
			set
			{
				m_Hour = value;
			}
			get
			{
				return m_Hour;
			}
		}
		
		/// <summary>
		/// Get/set Minute
		/// </summary>
		public string Minute
		{
			set
			{
				m_Minute = value;
			}
			get
			{
				return m_Minute;
			}
		}
		
		/// <summary>
		/// Get/set TimeZone2
		/// </summary>
		public TimeZone2 TimeZone2
		{
			set
			{
				m_TimeZone2 = value;
			}
			get
			{
				return m_TimeZone2;
			}
		}
		
		#endregion
	}
}
