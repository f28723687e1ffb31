/*
 * Holds two fax box settings as strings, copying them in Clone and comparing them in Equals. A
 * null matches only a null, and non-null values are compared with case-sensitive string.Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS
{
	public class FaxSetting
	{
		private string m_PollingSendBox;
		private string m_BulletinBoardBox;
	
		public FaxSetting()
		{
		}
	
		/// <summary>
		/// The clone shares the immutable string references, so setting a property on one instance
		/// never affects the other.
		/// </summary>
		public FaxSetting Clone()
		{
			FaxSetting ret = new FaxSetting();
			ret.PollingSendBox = m_PollingSendBox;
			ret.BulletinBoardBox = m_BulletinBoardBox;	
			return ret;
		}

		/// <summary>
		/// Overloads Object.Equals rather than overriding it. A null argument gives false, and two
		/// fresh instances compare equal because both fields are null in each.
		/// </summary>
		public bool Equals(FaxSetting obj)
		{
			if (obj !=  null)
			{
				if (m_PollingSendBox == null && obj.PollingSendBox != null
					|| m_PollingSendBox != null && obj.PollingSendBox == null){
					return false;
				}
				if (m_PollingSendBox != null && obj.PollingSendBox != null
					&& !(obj.PollingSendBox.Equals(m_PollingSendBox))){
					return false;
				}
				if (m_BulletinBoardBox == null && obj.BulletinBoardBox != null
					|| m_BulletinBoardBox != null && obj.BulletinBoardBox == null){
					return false;
				}
				if (m_BulletinBoardBox != null && obj.BulletinBoardBox != null
					&& !(obj.BulletinBoardBox.Equals(m_BulletinBoardBox))){
					return false;
				}				
				return true;
			}
			else
			{
				return false ;
			}
		}
	
		public string PollingSendBox {
			get{ return m_PollingSendBox; }
			set{ m_PollingSendBox = value; }
		}

		public string BulletinBoardBox {
			get{ return m_BulletinBoardBox; }
			set{ m_BulletinBoardBox = value; }
		}
	}
}
