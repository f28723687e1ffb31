using System;
using System.Collections;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The bodies of a message, or of one multipart body.
	/// </summary>
	public class MessageBodyList : CollectionBase
	{
		private MailMessage owner;
		private MultipartBody parentBody;

		public MessageBodyList(MailMessage owner)
		{
			this.owner = owner;
		}

		internal MessageBodyList(MultipartBody parentBody)
		{
			this.parentBody = parentBody;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((MessageBody) value).owner = this;
			Update();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((MessageBody) value).owner = null;
			Update();
		}

		protected override void OnClear()
		{
			foreach (MessageBody body in InnerList)
			{
				body.owner = null;
				body.Dispose();
			}
		}

		private void Update()
		{
			if (Owner != null) Owner.Update();
		}

		public MessageBody this[int index]
		{
			get { return (MessageBody) InnerList[index]; }
		}

		public int Add(MessageBody body)
		{
			return List.Add(body);
		}

		public int IndexOf(MessageBody body)
		{
			return InnerList.IndexOf(body);
		}

		/// <summary>
		/// The message the bodies belong to; for a nested list, the message of its multipart body.
		/// </summary>
		public MailMessage Owner
		{
			get
			{
				if (owner != null) return owner;
				return parentBody != null ? parentBody.MailMessage : null;
			}
		}
	}
}
