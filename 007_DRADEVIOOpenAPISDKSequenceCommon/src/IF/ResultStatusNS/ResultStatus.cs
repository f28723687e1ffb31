using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
	///************************************************************
	///ResultStatus Class<para></para>
	///to return the result of operation API.<para></para>
	///************************************************************
	public class ResultStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{

		#region Private Properties.
		
		/// <summary>
		/// ResultStatusInfo starts null; Error is set to null explicitly in the constructor.
		/// </summary>
		private string m_ResultStatusInfo;
		private Error m_Error;
		
		#endregion
		
		#region Constructors.
		
		///************************************************************
		///<summary>
		///ResultStatus Constructor<br></br>
		///(Default Constructor)<br></br>
		///Initializes a new instance of the ResultStatus class that 
		///with initial values.
		///</summary>
		///************************************************************
		public ResultStatus()
		{
			m_Error = null;
		}
		#endregion
		
		#region public functions, Clone and Equals, if this class is used 
		//		as a request class or reply class, implement Clone and Equals functions for executing test
		//		by the TDD execution function.
		//		This idea applies to the CLASSes of the all data models. 
		///************************************************************
		///<summary>
		///Creates an XML representation of the object.
		///</summary>
		///************************************************************
		public string XmlSerialize()
		{			
			// Delegates to the base serializer; the result holds only what the base class writes
			// for this type.
			return base.XmlSerialize();
		}
		///************************************************************
		///<summary>
		///Deserializes the XML document contained by the specified 
		///System.String into an instance of the DataModelsBase class. 
		///</summary>
		///<param name="s">The string containing the XML document to deserialize.</param>
		///************************************************************
		public ResultStatus XmlDeserialize(String s)
		{			
			// The cast throws if the XML does not deserialize to a ResultStatus; this instance is
			// not modified by the call.
			return (ResultStatus)base.XmlDeserialize(s);
		}
		///************************************************************
		///<summary>
		///Creates a new object that is a copy of the current instance.
		///</summary>
		///************************************************************
		public ResultStatus Clone()
		{
			
			ResultStatus c = new ResultStatus();
			// The string is shared by reference, and Error is deep-copied only when present.
			c.ResultStatusInfo = m_ResultStatusInfo;
			if (m_Error != null)
			{
				c.Error = m_Error.Clone();
			}
			return c;
		}
		///************************************************************
		///<summary>
		///Determines whether obj is equal to the current instance.
		///</summary>
		///<param name="obj">ResultStatus object to compare</param>
		///************************************************************
		public bool Equals(ResultStatus obj)
		{
			if(obj != null)
			{
				// ResultStatusInfo
				if(m_ResultStatusInfo == null && obj.ResultStatusInfo != null)
				{
					return false;
				}
				if(m_ResultStatusInfo != null && obj.ResultStatusInfo == null)
				{
					return false;
				}
				if(m_ResultStatusInfo != null && obj.ResultStatusInfo != null && !obj.ResultStatusInfo.Equals(m_ResultStatusInfo))
				{
					return false;
				}
				// Error
				if(m_Error == null && obj.Error != null)
				{
					return false;
				}
				if(m_Error != null && obj.Error == null)
				{
					return false;
				}
				if(m_Error != null && obj.Error != null && !obj.Error.Equals(m_Error))
				{
					return false;
				}
				
				// True only when both ResultStatusInfo and Error matched.
				return true;
			
			}
			return false;
		}
		#endregion
		
		#region Getter and Setter

		///************************************************************
		///<value>
		///ResultStatusInfo Property<br></br>
		///OperationAPI の実行結果文字列<br></br>
		///</value>
		///************************************************************
		public string ResultStatusInfo
		{
			get
			{
				return m_ResultStatusInfo;
			}
			set
			{
				m_ResultStatusInfo = value;
			}
		}

		///************************************************************
		///<value>
		///Error Property<br></br>
		///エラーオブジェクト<br></br>
		///</value>
		///************************************************************
		public Error Error
		{
			get
			{
				return m_Error;
			}
			set
			{
				m_Error = value;
			}
		}
		#endregion
	}
}
