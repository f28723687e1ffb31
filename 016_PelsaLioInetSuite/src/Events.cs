using System;

namespace PelsaLio.InetSuite
{

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseTag"/> event.
	/// </summary>
	public class ParseTagEventArgs : EventArgs
	{
		private HtmlTag tag;

		/// <summary>
		/// Instantiates the <see cref="ParseTagEventArgs"/> class.
		/// </summary>
		/// <param name="tag"></param>
		public ParseTagEventArgs(HtmlTag tag)
		{
			// The tag is stored as given, with no null check. With no setter, a handler can read
			// it but cannot swap it for another tag.
			this.tag = tag;
		}

		/// <summary>
		/// An HTML tag to process.
		/// </summary>
		public HtmlTag Tag
		{
			get
			{
				return tag;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseForm"/> event.
	/// </summary>
	public class ParseFormEventArgs : EventArgs
	{
		private HtmlForm form;

		/// <summary>
		/// Instantiates the <see cref="ParseFormEventArgs"/> class.
		/// </summary>
		/// <param name="form"></param>
		public ParseFormEventArgs(HtmlForm form)
		{
			// The form reference is fixed at construction and passed through without checks.
			this.form = form;
		}

		/// <summary>
		/// A form to process.
		/// </summary>
		public HtmlForm Form
		{
			get
			{
				return form;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseMetaTag"/> event.
	/// </summary>
	public class ParseMetaTagEventArgs : EventArgs
	{
		private HtmlMetaTag metaTag;

		/// <summary>
		/// Instantiates the <see cref="ParseMetaTagEventArgs"/> class.
		/// </summary>
		/// <param name="metaTag"></param>
		public ParseMetaTagEventArgs(HtmlMetaTag metaTag)
		{
			// The meta tag is stored unchecked and cannot be replaced afterwards.
			this.metaTag = metaTag;
		}

		/// <summary>
		/// A meta tag to process.
		/// </summary>
		public HtmlMetaTag MetaTag
		{
			get
			{
				return metaTag;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseLink"/> event.
	/// </summary>
	public class ParseLinkEventArgs : EventArgs
	{
		private HtmlLink link;

		/// <summary>
		/// Instantiates the <see cref="ParseLinkEventArgs"/> class.
		/// </summary>
		/// <param name="link"></param>
		public ParseLinkEventArgs(HtmlLink link)
		{
			// The link is stored as given. Null is accepted because nothing checks it.
			this.link = link;
		}

		/// <summary>
		/// A link to process.
		/// </summary>
		public HtmlLink Link
		{
			get
			{
				return link;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseFrame"/> event.
	/// </summary>
	public class ParseFrameEventArgs : EventArgs
	{
		private HtmlFrame frame;

		/// <summary>
		/// Instantiates the <see cref="ParseFrameEventArgs"/> class.
		/// </summary>
		/// <param name="frame"></param>
		public ParseFrameEventArgs(HtmlFrame frame)
		{
			// The frame is fixed for the life of the arguments object.
			this.frame = frame;
		}

		/// <summary>
		/// A frame to process.
		/// </summary>
		public HtmlFrame Frame
		{
			get
			{
				return frame;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseImage"/> event.
	/// </summary>
	public class ParseImageEventArgs : EventArgs
	{
		private HtmlImage image;

		/// <summary>
		/// Instantiates the <see cref="ParseImageEventArgs"/> class.
		/// </summary>
		/// <param name="image"></param>
		public ParseImageEventArgs(HtmlImage image)
		{
			// The image is stored without checks and is exposed read-only.
			this.image = image;
		}

		/// <summary>
		/// An image to process.
		/// </summary>
		public HtmlImage Image
		{
			get
			{
				return image;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseAttribute"/> event.
	/// </summary>
	public class ParseAttributeEventArgs : EventArgs
	{
		private HtmlTag tag;
		private HtmlAttribute attribute;

		/// <summary>
		/// Instantiates the <see cref="ParseAttributeEventArgs"/> class.
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="attribute"></param>
		public ParseAttributeEventArgs(HtmlTag tag, HtmlAttribute attribute)
		{
			// Both values are stored as given. Nothing here checks that the attribute belongs to
			// the tag.
			this.tag = tag;
			this.attribute = attribute;
		}

		/// <summary>
		/// An HTML tag to process.
		/// </summary>
		public HtmlTag Tag
		{
			get
			{
				return tag;
			}
		}

		/// <summary>
		/// An HTML attribute to process.
		/// </summary>
		public HtmlAttribute Attribute
		{
			get
			{
				return attribute;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseFormControl"/> event.
	/// </summary>
	public class ParseFormControlEventArgs : EventArgs
	{
		private HtmlForm form;
		private HtmlTag control;

		/// <summary>
		/// Instantiates the <see cref="ParseFormControlEventArgs"/> class.
		/// </summary>
		/// <param name="form"></param>
		/// <param name="control"></param>
		public ParseFormControlEventArgs(HtmlForm form, HtmlTag control)
		{
			// The form and the control are kept independently. Nothing here checks that the
			// control belongs to the form.
			this.form = form;
			this.control = control;
		}

		/// <summary>
		/// A form to process.
		/// </summary>
		public HtmlForm Form
		{
			get
			{
				return form;
			}
		}

		/// <summary>
		/// A form control to process.
		/// </summary>
		public HtmlTag Control
		{
			get
			{
				return control;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseTable"/> event.
	/// </summary>
	public class ParseTableEventArgs : EventArgs
	{
		private HtmlTable table;

		/// <summary>
		/// Instantiates the <see cref="ParseTableEventArgs"/> class.
		/// </summary>
		/// <param name="table"></param>
		public ParseTableEventArgs(HtmlTable table)
		{
			// The table is stored unchecked and cannot be replaced by a handler.
			this.table = table;
		}

		/// <summary>
		/// A table to process.
		/// </summary>
		public HtmlTable Table
		{
			get
			{
				return table;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseTableRow"/> event.
	/// </summary>
	public class ParseTableRowEventArgs : EventArgs
	{
		private HtmlTable table;
		private HtmlTableRow row;

		/// <summary>
		/// Instantiates the <see cref="ParseTableRowEventArgs"/> class.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="row"></param>
		public ParseTableRowEventArgs(HtmlTable table, HtmlTableRow row)
		{
			// The table and the row are stored as given. Nothing here checks that the row comes
			// from that table.
			this.table = table;
			this.row = row;
		}

		/// <summary>
		/// A table to process.
		/// </summary>
		public HtmlTable Table
		{
			get
			{
				return table;
			}
		}

		/// <summary>
		/// A table row to process.
		/// </summary>
		public HtmlTableRow Row
		{
			get
			{
				return row;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseTableCell"/> event.
	/// </summary>
	public class ParseTableCellEventArgs : EventArgs
	{
		private HtmlTable table;
		private HtmlTableRow row;
		private HtmlTableCell cell;

		/// <summary>
		/// Instantiates the <see cref="ParseTableCellEventArgs"/> class.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="row"></param>
		/// <param name="cell"></param>
		public ParseTableCellEventArgs(HtmlTable table, HtmlTableRow row, HtmlTableCell cell)
		{
			// All three references are stored unchecked. Nothing here checks that they belong
			// together.
			this.table = table;
			this.row = row;
			this.cell = cell;
		}

		/// <summary>
		/// A table to process.
		/// </summary>
		public HtmlTable Table
		{
			get
			{
				return table;
			}
		}

		/// <summary>
		/// A table row to process.
		/// </summary>
		public HtmlTableRow Row
		{
			get
			{
				return row;
			}
		}

		/// <summary>
		/// A table cell to process.
		/// </summary>
		public HtmlTableCell Cell
		{
			get
			{
				return cell;
			}
		}
	}

	/// <summary>
	/// Provides information for the <see cref="HtmlReader.ParseTableCellTag"/> event.
	/// </summary>
	public class ParseTableCellTagEventArgs : EventArgs
	{
		private HtmlTable table;
		private HtmlTableRow row;
		private HtmlTableCell cell;
		private HtmlTag tag;

		/// <summary>
		/// Instantiates the <see cref="ParseTableCellTagEventArgs"/> class.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="row"></param>
		/// <param name="cell"></param>
		/// <param name="tag"></param>
		public ParseTableCellTagEventArgs(HtmlTable table, HtmlTableRow row, HtmlTableCell cell, HtmlTag tag)
		{
			// All four references are stored as given. Nothing here checks that the tag lies
			// inside that cell, row or table.
			this.table = table;
			this.row = row;
			this.cell = cell;
			this.tag = tag;
		}

		/// <summary>
		/// A table to process.
		/// </summary>
		public HtmlTable Table
		{
			get
			{
				return table;
			}
		}

		/// <summary>
		/// A table row to process.
		/// </summary>
		public HtmlTableRow Row
		{
			get
			{
				return row;
			}
		}

		/// <summary>
		/// A table cell to process.
		/// </summary>
		public HtmlTableCell Cell
		{
			get
			{
				return cell;
			}
		}

		/// <summary>
		/// An HTML tag to process.
		/// </summary>
		public HtmlTag Tag
		{
			get
			{
				return tag;
			}
		}
	}


	/// <summary>
	/// Represents an object containing text and its frequency within the document.
	/// </summary>
	public class Lexem
	{
		/// <summary>
		/// Instantiates the <see cref="Lexem"/> class.
		/// </summary>
		/// <param name="lexem"></param>
		/// <param name="lexemCount"></param>
		public Lexem(string lexem, int lexemCount)
		{
			// Both fields are public and writable. Nothing checks the text for null or the count
			// for range.
			this.lexem = lexem;
			this.lexemCount = lexemCount;
		}

		/// <summary>
		/// Contains text.
		/// </summary>
		public string lexem;

		/// <summary>
		/// Contains an integer representing text freaquency.
		/// </summary>
		public int lexemCount;
	}

}
