/*
 * Describes one screen entry by ID, message, short message and an optional list of link buttons,
 * with deep copying and field-by-field comparison. The four-argument constructor fills ID, message
 * and the link list and leaves ShortMessage null; the parameterless one leaves every field null.
 * Clone copies strings by reference and clones the link list, so editing the copy's list does not
 * touch the original.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
	public class ScreenListScreen
	{
		private string m_ID;
		private string m_Message;
		private string m_ShortMessage;
		private ScreenListLinkButtonList m_ScreenListLinkButtonList;

		public ScreenListScreen()
		{
			m_ScreenListLinkButtonList = null;
		}

        /// <summary>
        /// The link list is stored as passed, not cloned, so the caller and this object share it.
        /// </summary>
        public ScreenListScreen(string id, string message, ScreenListLinkButtonList linkButtonList, Authentication authentication)
        {
            this.m_ID = id;
            this.m_Message = message;
            this.m_ScreenListLinkButtonList = linkButtonList;
        }

        public ScreenListScreen Clone()
		{
			var c = new ScreenListScreen();
			c.m_ID = this.m_ID;
			c.m_Message = this.m_Message;
			c.m_ShortMessage = this.m_ShortMessage;
			// Cloning only when the list is set keeps a null list null in the copy, instead of
			// calling Clone on null.
			if (this.m_ScreenListLinkButtonList != null) c.ScreenListLinkButtonList = this.m_ScreenListLinkButtonList.Clone();
			return c;
		}

        /// <summary>
        /// Compares the four fields in order and returns false at the first mismatch; a field null
        /// on both sides counts as equal. Passing null returns false. As an overload it leaves
        /// Equals(object) and GetHashCode unchanged.
        /// </summary>
        public bool Equals(ScreenListScreen obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null)) return false;
				if ((this.m_ID != null && obj.ID != null) && (!(obj.ID.Equals(this.m_ID)))) return false;
				if ((this.m_Message == null && obj.Message != null) || (this.m_Message != null && obj.Message == null)) return false;
				if ((this.m_Message != null && obj.Message != null) && (!(obj.Message.Equals(this.m_Message)))) return false;
				if ((this.m_ShortMessage == null && obj.ShortMessage != null) || (this.m_ShortMessage != null && obj.ShortMessage == null)) return false;
				if ((this.m_ShortMessage != null && obj.ShortMessage != null) && (!(obj.ShortMessage.Equals(this.m_ShortMessage)))) return false;
				if ((this.m_ScreenListLinkButtonList == null && obj.ScreenListLinkButtonList != null) || (this.m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList == null)) return false;
				if ((this.m_ScreenListLinkButtonList != null && obj.ScreenListLinkButtonList != null) && (!(obj.ScreenListLinkButtonList.Equals(this.m_ScreenListLinkButtonList)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public string ID {
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}


		public string Message {
			get { return this.m_Message; }
			set { this.m_Message = value; }
		}


		public string ShortMessage {
			get { return this.m_ShortMessage; }
			set { this.m_ShortMessage = value; }
		}


		public ScreenListLinkButtonList ScreenListLinkButtonList {
			get { return this.m_ScreenListLinkButtonList; }
			set { this.m_ScreenListLinkButtonList = value; }
		}
	}
}
