namespace PelsaLio.InetSuite
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// A tag, closing tag or text block of a parsed document. Text blocks have an empty name and
	/// their text in <see cref="Text"/>; a tag's <see cref="Text"/> is its lexem.
	/// </summary>
	public class HtmlTag
	{
		private string name;
		private string text;
		private HtmlTag owner;
		private HtmlParser parser;
		private HtmlAttributeList attributes;

		internal HtmlTag nextTag;
		internal int innerTextPos;
		internal bool isText;
		internal bool isClosingTag;

		private static readonly string[] FormControlNames = new string[] {"input", "select", "textarea", "button"};

		/// <summary>
		/// Whether the tag goes into the current table cell's tags; table structure tags do not.
		/// </summary>
		protected internal virtual bool CanAddTableCellTag()
		{
			return true;
		}

		/// <summary>
		/// Runs before the attributes are parsed.
		/// </summary>
		protected internal virtual void BeforeParseTag()
		{
		}

		/// <summary>
		/// Runs after the attributes are parsed; a form control joins the form it is in.
		/// </summary>
		protected internal virtual void AfterParseTag()
		{
			if (Array.IndexOf(FormControlNames, name.ToLower(CultureInfo.InvariantCulture)) > -1)
			{
				parser.AddToControls(this, owner);
			}
		}

		public HtmlTag(string name, string text, HtmlTag owner, HtmlParser parser)
		{
			this.name = name;
			this.text = text;
			this.owner = owner;
			this.parser = parser;
			this.attributes = new HtmlAttributeList();
		}

		public string Name
		{
			get { return name; }
		}

		public string Text
		{
			get { return text; }
		}

		/// <summary>
		/// The open tag this one is inside of; null at the top level.
		/// </summary>
		public HtmlTag Owner
		{
			get { return owner; }
		}

		public HtmlParser Parser
		{
			get { return parser; }
		}

		public HtmlAttributeList Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The next tag or text block in document order.
		/// </summary>
		public HtmlTag NextTag
		{
			get { return nextTag; }
		}

		public bool IsText
		{
			get { return isText; }
		}
	}

	/// <summary>
	/// A list of tags.
	/// </summary>
	public class HtmlTagList : CollectionBase
	{
		public HtmlTag this[int index]
		{
			get { return (HtmlTag) InnerList[index]; }
		}

		public int Add(HtmlTag tag)
		{
			return InnerList.Add(tag);
		}

		/// <summary>
		/// The last tag, or null for an empty list.
		/// </summary>
		public HtmlTag Last
		{
			get { return Count > 0 ? this[Count - 1] : null; }
		}

		/// <summary>
		/// The first tag called name (any case), or null.
		/// </summary>
		public HtmlTag TagByName(string name)
		{
			foreach (HtmlTag tag in InnerList)
			{
				if (!tag.isClosingTag && string.Compare(tag.Name, name, true, CultureInfo.InvariantCulture) == 0) return tag;
			}
			return null;
		}

		/// <summary>
		/// The first tag called name whose attribute attributeName has the value attributeValue
		/// (names and value in any case), or null.
		/// </summary>
		public HtmlTag TagByAttributeName(string name, string attributeName, string attributeValue)
		{
			foreach (HtmlTag tag in InnerList)
			{
				if (!tag.isClosingTag && string.Compare(tag.Name, name, true, CultureInfo.InvariantCulture) == 0
					&& string.Compare(tag.Attributes.AttributeValue(attributeName), attributeValue, true, CultureInfo.InvariantCulture) == 0)
				{
					return tag;
				}
			}
			return null;
		}

		/// <summary>
		/// The text blocks of the list joined in order.
		/// </summary>
		public string GetText()
		{
			StringBuilder result = new StringBuilder();
			foreach (HtmlTag tag in InnerList)
			{
				if (tag.IsText) result.Append(tag.Text);
			}
			return result.ToString();
		}
	}
}
