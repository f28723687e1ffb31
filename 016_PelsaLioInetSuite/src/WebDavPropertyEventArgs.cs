using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// One WebDAV property of a resource.
	/// </summary>
	public class WebDavPropertyEventArgs : EventArgs
	{
		private string resourceUri;
		private string name;
		private string value;

		public WebDavPropertyEventArgs(string resourceUri, string name, string value)
		{
			this.resourceUri = resourceUri;
			this.name = name;
			this.value = value;
		}

		public string ResourceUri
		{
			get { return resourceUri; }
		}

		public string Name
		{
			get { return name; }
		}

		public string Value
		{
			get { return value; }
		}
	}
}
