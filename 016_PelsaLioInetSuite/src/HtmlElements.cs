/*
 * Defines the tag classes the parser builds for forms, anchors, images, frames, meta tags and
 * table parts, and typed lists of them. Each overrides AfterParseTag, which runs once the
 * attributes are parsed. It first calls the base, so form-control handling still applies, then
 * registers the tag in the parser's collection and raises the matching parser event. A table
 * pushes itself on the parser's table stack; a row joins the table on top, and a cell joins that
 * table's last row. Table, row and cell tags return false from CanAddTableCellTag.
 */
namespace PelsaLio.InetSuite
{
	using System;
	using System.Collections;

	/// <summary>
	/// A form; its controls are the input, select, textarea and button tags inside it.
	/// </summary>
	public class HtmlForm : HtmlTag
	{
		/// <summary>
		/// Filled through Parser.AddToControls when a form control is parsed (see
		/// HtmlTag.AfterParseTag).
		/// </summary>
		private HtmlTagList controls = new HtmlTagList();

		/// <summary>
		/// The form is added to Parser.Forms before OnParseForm is raised, so a handler already
		/// finds it listed.
		/// </summary>
		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			Parser.Forms.Add(this);
			Parser.OnParseForm(new ParseFormEventArgs(this));
		}

		public HtmlForm(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public HtmlTagList Controls
		{
			get { return controls; }
		}

		/// <summary>
		/// Empty when the form has no action attribute, since AttributeValue returns "" for a
		/// missing attribute; Method behaves the same.
		/// </summary>
		public string Action
		{
			get { return Attributes.AttributeValue("action"); }
		}

		public string Method
		{
			get { return Attributes.AttributeValue("method"); }
		}
	}

	/// <summary>
	/// An anchor. The tags and text up to its closing tag are in <see cref="Tags"/>.
	/// </summary>
	public class HtmlLink : HtmlTag
	{
		private HtmlTagList tags = new HtmlTagList();

		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			// Makes this anchor the parser's current link, replacing any earlier one.
			Parser.currentLink = this;
			Parser.Links.Add(this);
			Parser.OnParseLink(new ParseLinkEventArgs(this));
		}

		public HtmlLink(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public HtmlTagList Tags
		{
			get { return tags; }
		}

		public string Href
		{
			get { return Attributes.AttributeValue("href"); }
		}

		/// <summary>
		/// The text inside the anchor.
		/// </summary>
		public string LinkText
		{
			// Only text blocks are joined and tags are dropped: if Tags holds the text "Go ", a b
			// tag and the text "now", the result is "Go now".
			get { return tags.GetText(); }
		}
	}

	public class HtmlImage : HtmlTag
	{
		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			Parser.Images.Add(this);
			Parser.OnParseImage(new ParseImageEventArgs(this));
		}

		public HtmlImage(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		/// <summary>
		/// Src and Alt are empty when the attribute is missing.
		/// </summary>
		public string Src
		{
			get { return Attributes.AttributeValue("src"); }
		}

		public string Alt
		{
			get { return Attributes.AttributeValue("alt"); }
		}
	}

	/// <summary>
	/// A frame or iframe.
	/// </summary>
	public class HtmlFrame : HtmlTag
	{
		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			Parser.Frames.Add(this);
			Parser.OnParseFrame(new ParseFrameEventArgs(this));
		}

		public HtmlFrame(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public string Src
		{
			get { return Attributes.AttributeValue("src"); }
		}
	}

	public class HtmlMetaTag : HtmlTag
	{
		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			Parser.MetaTags.Add(this);
			Parser.OnParseMetaTag(new ParseMetaTagEventArgs(this));
		}

		public HtmlMetaTag(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}
	}

	/// <summary>
	/// A table; it is the current table until its closing tag, and its rows follow in
	/// <see cref="Rows"/>.
	/// </summary>
	public class HtmlTable : HtmlTag
	{
		private HtmlTagList rows = new HtmlTagList();

		protected internal override bool CanAddTableCellTag()
		{
			return false;
		}

		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			// Pushed before the list add and the event, so an OnParseTable handler already sees
			// this table on top of tableStack.
			Parser.tableStack.Push(this);
			Parser.Tables.Add(this);
			Parser.OnParseTable(new ParseTableEventArgs(this));
		}

		public HtmlTable(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public HtmlTagList Rows
		{
			get { return rows; }
		}
	}

	/// <summary>
	/// A row of the current table.
	/// </summary>
	public class HtmlTableRow : HtmlTag
	{
		private HtmlTagList cells = new HtmlTagList();

		protected internal override bool CanAddTableCellTag()
		{
			return false;
		}

		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			// A row outside any open table runs the base step but is neither attached nor
			// reported.
			if (Parser.tableStack.Count > 0)
			{
				// Peek gives the innermost open table, so in nested tables the row goes to the
				// inner one.
				HtmlTable table = (HtmlTable) Parser.tableStack.Peek();
				table.Rows.Add(this);
				Parser.OnParseTableRow(new ParseTableRowEventArgs(table, this));
			}
		}

		public HtmlTableRow(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public HtmlTagList Cells
		{
			get { return cells; }
		}
	}

	/// <summary>
	/// A td or th cell of the current row; the tags and text inside it are in <see cref="Tags"/>.
	/// </summary>
	public class HtmlTableCell : HtmlTag
	{
		private HtmlTagList tags = new HtmlTagList();

		protected internal override bool CanAddTableCellTag()
		{
			return false;
		}

		protected internal override void AfterParseTag()
		{
			base.AfterParseTag();
			if (Parser.tableStack.Count > 0)
			{
				HtmlTable table = (HtmlTable) Parser.tableStack.Peek();
				// Last is null when the table has no row yet: a td directly after table is not
				// attached and raises no event.
				HtmlTableRow row = (HtmlTableRow) table.Rows.Last;
				if (row != null)
				{
					row.Cells.Add(this);
					Parser.OnParseTableCell(new ParseTableCellEventArgs(table, row, this));
				}
			}
		}

		public HtmlTableCell(string name, string text, HtmlTag owner, HtmlParser parser) : base(name, text, owner, parser)
		{
		}

		public HtmlTagList Tags
		{
			get { return tags; }
		}

		/// <summary>
		/// The text inside the cell.
		/// </summary>
		public string CellText
		{
			// Only text blocks are joined, as in HtmlLink.LinkText.
			get { return tags.GetText(); }
		}
	}

	/// <summary>
	/// The new indexer casts to HtmlForm, so the list should hold only forms. Through an
	/// HtmlTagList reference, the base indexer returning HtmlTag is used instead.
	/// </summary>
	public class HtmlFormList : HtmlTagList
	{
		public new HtmlForm this[int index]
		{
			get { return (HtmlForm) InnerList[index]; }
		}
	}

	/// <summary>
	/// Same pattern as HtmlFormList, for anchors; the lists below repeat it for images, frames,
	/// tables and meta tags.
	/// </summary>
	public class HtmlLinkList : HtmlTagList
	{
		public new HtmlLink this[int index]
		{
			get { return (HtmlLink) InnerList[index]; }
		}
	}

	public class HtmlImageList : HtmlTagList
	{
		public new HtmlImage this[int index]
		{
			get { return (HtmlImage) InnerList[index]; }
		}
	}

	public class HtmlFrameList : HtmlTagList
	{
		public new HtmlFrame this[int index]
		{
			get { return (HtmlFrame) InnerList[index]; }
		}
	}

	public class HtmlTableList : HtmlTagList
	{
		public new HtmlTable this[int index]
		{
			get { return (HtmlTable) InnerList[index]; }
		}
	}

	public class HtmlMetaTagList : HtmlTagList
	{
		public new HtmlMetaTag this[int index]
		{
			get { return (HtmlMetaTag) InnerList[index]; }
		}
	}
}
