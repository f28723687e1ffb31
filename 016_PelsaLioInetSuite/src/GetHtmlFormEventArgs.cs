using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents the GetHtmlForm event arguments.
	/// </summary>
	public class GetHtmlFormEventArgs : EventArgs
	{
		private HtmlForm form;
		private HtmlParser parser;

		/// <summary>
		/// Creates a new instance of the 'GetHtmlFormEventArgs' class.
		/// </summary>
		public GetHtmlFormEventArgs(HtmlParser parser)
		{
			this.parser = parser;
			// Stays null unless a handler assigns a form.
			this.form = null;
		}
	
		/// <summary>
		/// The current HTML parser.
		/// </summary>
		public HtmlParser Parser
		{
			get
			{
				return parser;
			}
		}

		/// <summary>
		/// The current HTML form.
		/// </summary>
		public HtmlForm Form
		{
			get
			{
				return form;
			}
			set
			{
				form = value;
			}
		}
	}
}
