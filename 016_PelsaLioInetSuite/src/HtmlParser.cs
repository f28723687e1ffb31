namespace PelsaLio.InetSuite 
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Collections;
	using System.Globalization;


	/// <summary>
	/// Parses the HTML document.
	/// </summary>
	/// <remarks>
	/// <para>
	/// HtmlParser parses an HTML document into a collection of HTML tags, anchors, 
	/// forms and images using event-based processing.
	/// </para>
	/// <para>
	/// The HTML document is scanned and parsed. The results of the parsing are stored 
	/// in the Tags, Forms, Links and Images collections. 
	/// </para>
	/// <para>
	/// To parse an HTML document, HtmlParser must be initialized with the HTML text using 
	/// the Parse method. When it is initialized, the document is parsed and quickly populates all collections.
	/// </para>
	/// <para>
	/// The document can be parsed by the tags (ParseMethod.TagsOnly) or/and by the text (ParseMethod.TextOnly).
	/// By tags parsing all HTML tags and their properties are retrieved. The text mode adds the ability
	/// of getting the text between the tags.
	/// </para>
	/// </remarks>
	[ToolboxBitmap( typeof(HtmlParser), "HtmlParser.bmp" )]
	public class HtmlParser : Component
	{
		private HtmlTagList		tags;
		private HtmlFormList	forms;
		private HtmlLinkList	links;
		private HtmlImageList	images;
		private HtmlFrameList	frames;
		private HtmlTableList	tables;
		private HtmlMetaTagList	metaTags;

		private string keywords;
		private string description;
		private string author;
		private string title;

		private ParseMethod		parseMethod;
		private bool			includeClosingTags;
		/// <summary>
		/// Keys are lower-case tag names. IsNonClosingTag lowercases the name before the lookup, so
		/// an entry with upper-case letters would never match. Values are unused.
		/// </summary>
		private Hashtable		nonClosingTags;

		/// <summary>
		/// Open tables, innermost on top. Parse pops one when a closing table tag matches the tag
		/// on top of its tag stack.
		/// </summary>
		internal Stack		tableStack;
		/// <summary>
		/// While this is non-null, each new tag and text block is also added to this link's Tags,
		/// and text is collected even in TagsOnly mode.
		/// </summary>
		internal HtmlLink	currentLink;

		/// <summary>
		/// Runs once, from the constructor. Parse reuses these same collection instances and only
		/// empties them.
		/// </summary>
		private void Init()
		{
			tags = new HtmlTagList();
			forms = new HtmlFormList();
			links = new HtmlLinkList();
			images = new HtmlImageList();
			frames = new HtmlFrameList();
			tables = new HtmlTableList();
			metaTags = new HtmlMetaTagList();

			tableStack = new Stack();

			nonClosingTags = new Hashtable();
			// This virtual call runs inside the base constructor, so an override executes before a
			// derived class's own constructor body.
			GetNonClosingTags(nonClosingTags);

			parseMethod = ParseMethod.TagsOnly;
			includeClosingTags = false;
		}

		/// <summary>
		/// The attribute is attached to the tag before ParseAttribute fires, so handlers already
		/// see it in tag.Attributes.
		/// </summary>
		private HtmlAttribute CreateAttribute(HtmlTag tag, string name, string theValue, int innerTextPos)
		{
			HtmlAttribute attrib = new HtmlAttribute(name, theValue, tag, innerTextPos);
			tag.Attributes.AddAttribute(attrib);
			OnParseAttribute(new ParseAttributeEventArgs(tag, attrib));
			return attrib;
		}

		private bool NeedParseTags()
		{
			return ParseMethod == ParseMethod.TagsAndText || ParseMethod == ParseMethod.TagsOnly;
		}

		private bool NeedParseText()
		{
			// An open link forces text collection, so anchor text is captured whatever ParseMethod
			// is.
			return ParseMethod == ParseMethod.TagsAndText || ParseMethod == ParseMethod.TextOnly || currentLink != null;
		}

		/// <summary>
		/// Appends the tag to the last cell of the last row of the innermost open table. Returns
		/// false and adds nothing when no table is open, or that table has no row yet, or its last
		/// row has no cell yet.
		/// </summary>
		private bool AddTableCellTag(HtmlTag tag)
		{
			bool ret = tableStack.Count != 0 && ((HtmlTable)tableStack.Peek()).Rows.Last != null && ((HtmlTableRow)((HtmlTable)tableStack.Peek()).Rows.Last).Cells.Last != null;
			if (ret) ((HtmlTableCell)((HtmlTableRow)((HtmlTable)tableStack.Peek()).Rows.Last).Cells.Last).Tags.Add(tag);
			return ret;
		}

		/// <summary>
		/// The name is the leading run of characters that are not whitespace, quotes or '='. For
		/// example, "IMG src=a.gif" gives "img".
		/// </summary>
		private bool IsNonClosingTag(string tagName)
		{
			int strLen = tagName.Length;
			
			// An empty name counts as non-closing, so it is never pushed.
			if (strLen == 0) return true;

			int tagPos = 0;

			while (strLen > 0 && GetTypeFromSymbol(tagName[tagPos]) == SymbolType.DontCare)
			{
				tagPos++;
				strLen--;
			}

			string lowTag = tagName.Substring(0, tagName.Length - strLen);
			lowTag = lowTag.ToLower(CultureInfo.InvariantCulture);
			return nonClosingTags.ContainsKey(lowTag);
		}

		/// <summary>
		/// Used only for the stored tag text. Attribute parsing keeps the raw characters so that
		/// offsets stay aligned with the document.
		/// </summary>
		private string RemoveBadChars(string text)
		{
			string destString = text.Replace("\r", "");
			destString = destString.Replace("\n", "");
			destString = destString.Replace("\t", "");
			return destString;
		}
		
		/// <summary>
		/// Classifies a character for the attribute state machine. Anything other than the two
		/// quotes, the four whitespace characters and '=' belongs to a name or a value.
		/// </summary>
		private SymbolType GetTypeFromSymbol(char key)
		{
			switch (key)
			{
				case '\'':
				case '\"':
					return SymbolType.Quote;
				case '\t':
				case '\n':
				case '\r':
				case ' ':
					return SymbolType.WhiteSpace;
				case '=':
					return SymbolType.Delimiter;
				default :
					return SymbolType.DontCare;
			}
		}

		/// <summary>
		/// The flag tells whether the current name or value has started. The first character stored
		/// after it was false replaces whatever the previous attribute left, so stale text never
		/// carries over.
		/// </summary>
		private void ProcessValue(char key, ref string theValue, ref bool isValue)
		{
			if (!isValue)
			{
				isValue = true;
				theValue = String.Empty;
			}
			
			theValue += key;
		}

		/// <summary>
		/// The order is fixed. First the tag is filed into its cell, then come BeforeParseTag, the
		/// attributes (each raising ParseAttribute), ParseTag and AfterParseTag. ParseTableCellTag
		/// fires last, so cell handlers see a fully parsed tag.
		/// </summary>
		private void InternalParseTag(HtmlTag tag, string lexem, int lexemPos)
		{
			HtmlTable table = tableStack.Count > 0 ? (HtmlTable) tableStack.Peek() : null;
			// This is captured before the parse hooks run. The cell event therefore names the cell
			// that held the tag when it was filed, even if the hooks change the table stack.
			bool isCell = tag.CanAddTableCellTag() && table != null && table.Rows.Last != null && ((HtmlTableRow)table.Rows.Last).Cells.Last != null;
			if (tag.CanAddTableCellTag())
			{
				AddTableCellTag(tag);
			}

			tag.BeforeParseTag();
			DoParseTag(tag, lexem, lexemPos);
			OnParseTag(new ParseTagEventArgs(tag));
			tag.AfterParseTag();

			if (isCell)
			{
				OnParseTableCellTag(new ParseTableCellTagEventArgs(table, (HtmlTableRow)table.Rows.Last, (HtmlTableCell)((HtmlTableRow)table.Rows.Last).Cells.Last, tag));
			}
		}

		/// <summary>
		/// Title is read from the tag directly after the title tag in Tags, and only when that tag
		/// is text. In TagsOnly mode outside a link no text is created, and with IncludeClosingTags
		/// an empty title is followed by its closing tag. In both cases Title keeps the value Clear
		/// set.
		/// </summary>
		private void ExtractMetaTags()
		{
			HtmlTag tag = Tags.TagByName("title");
			if (tag != null && tag.NextTag != null && tag.NextTag.IsText)
			{
				title = tag.NextTag.Text;
			}

			// Each value is the content attribute of the meta tag whose name attribute matches.
			// When none matches, the field keeps the empty value Clear gave it.
			tag = MetaTags.TagByAttributeName("meta", "name", "author");
			if (tag != null)
			{
				author = tag.Attributes.AttributeValue("content");
			}
			
			tag = MetaTags.TagByAttributeName("meta", "name", "description");
			if (tag != null)
			{
				description = tag.Attributes.AttributeValue("content");
			}

			tag = MetaTags.TagByAttributeName("meta", "name", "keywords");
			if (tag != null)
			{
				keywords = tag.Attributes.AttributeValue("content");
			}
		}

		/// <name>PelsaLio.InetSuite.HtmlParser.AddToControls</name>
		/// <descr>
		/// Used internally by component to recursively search the owner for the owner's owner.
		/// If the recursing goes to the HtmlForm, then element will be added to its controls,
		/// otherwise, recursing will be stopped with no action, so a control (INPUT, SELECT, etc.) doesn't
		/// belong to any form.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal void AddToControls(HtmlTag tag, HtmlTag owner)</syntax>
		/// <param name="tag">
		/// <p>HtmlTag - readonly</p>
		/// <p>The tag, which is added to the form.</p>
		/// </param>
		/// <param name="owner">
		/// <p>HtmlTag - readonly</p>
		/// <p>The HTML element, which may contain tag.</p>
		/// </param>
		protected internal void AddToControls(HtmlTag tag, HtmlTag owner)
		{
			// Walks up the owner chain, one call per nesting level, and stops at the first
			// HtmlForm. A control with no form ancestor is added to no form and raises no event.
			if (owner is HtmlForm)
			{
				((HtmlForm) owner).Controls.Add(tag);
				OnParseFormControl(new ParseFormControlEventArgs((HtmlForm) owner, tag));
			}
			else if (owner != null)
			{
				AddToControls(tag, owner.Owner);
			}
		}

		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.GetSkipLexems</name>
		/// <descr>
		/// Fills the given parameter with the skip lexems to be used while parsing HTML.
		/// You may override this method in order to provide your own skip lexems.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual void GetSkipLexems(TagLexemChecker skipLexems)</syntax>
		/// <param name="skipLexems">
		/// <p>TagLexemChecker - readonly</p>
		/// <p>Receives the skip lexems.</p>
		/// </param>
		protected virtual void GetSkipLexems(TagLexemChecker skipLexems)
		{
			// Called once at the start of each Parse. Characters inside a skip sequence are not
			// parsed as tags or text.
			skipLexems.AddLexem("<!--", "-->");
		}

		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.GetNonClosingTags</name>
		/// <descr>
		/// Fills the given parameter with the non-closing tags to be used while parsing HTML.
		/// You may override this method in order to provide your own non-closing tags.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual void GetNonClosingTags(Hashtable tags)</syntax>
		/// <param name="tags">
		/// <p>Hashtable - readonly</p>
		/// <p>Receives the non-closing tags list.</p>
		/// </param>
		protected virtual void GetNonClosingTags(Hashtable tags)
		{
			// Keys must be lower-case. Tags listed here are never pushed onto the tag stack, so
			// they own no later tags. Content after an opening select or textarea is owned by the
			// enclosing tag, and their closing tags normally find another tag on top and leave the
			// stack unchanged. Hashtable.Add throws on a duplicate key, so an override that calls
			// this method must not add these names again.
			tags.Add("br", null);
			tags.Add("input", null);
			tags.Add("select", null);
			tags.Add("textarea", null);
			tags.Add("frame", null);
			tags.Add("iframe", null);
			tags.Add("img", null);
			tags.Add("!doctype", null);
			tags.Add("link", null);
		}

		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.CreateText</name>
		/// <descr>
		/// Creates the text within HTML document between tags.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual HtmlTag CreateText(string text, HtmlTag owner, int innerTextPos)</syntax>
		/// <param name="text">
		/// <p>string - readonly</p>
		/// <p>Holds tag text.</p>
		/// </param>
		/// <param name="owner">
		/// <p>HtmlTag - readonly</p>
		/// <p>Tag owner.</p>
		/// </param>
		/// <param name="innerTextPos">
		/// <p>int - readonly</p>
		/// <p>The text position in the parsed document.</p>
		/// </param>
		/// <returns>
		/// <p>Returns HtmlTag object that holds tag description.</p>
		/// </returns>
		protected virtual HtmlTag CreateText(string text, HtmlTag owner, int innerTextPos)
		{
			// Text blocks have an empty name and are chained into Tags like any other tag.
			HtmlTag newTag = new HtmlTag("", text, owner, this);
			AddTag(newTag);
			
			if (currentLink != null) currentLink.Tags.Add(newTag);
			
			newTag.innerTextPos = innerTextPos;
			bool isCell = AddTableCellTag(newTag);
			
			// isText is set before ParseTag fires, so handlers can tell text from tags.
			newTag.isText = true;
			
			OnParseTag(new ParseTagEventArgs(newTag));

			if (isCell)
			{
				HtmlTable table = (HtmlTable)tableStack.Peek();
				HtmlTableRow tr = (HtmlTableRow)table.Rows.Last;
				HtmlTableCell cell = (HtmlTableCell)tr.Cells.Last;
				OnParseTableCellTag(new ParseTableCellTagEventArgs(table, tr, cell, newTag));
			}

			return newTag;
		}
		
		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.CreateTag</name>
		/// <descr>
		/// Creates the HTML document block.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual HtmlTag CreateTag(string lexem, HtmlTag owner, int innerTextPos, int attribPos)</syntax>
		/// <param name="lexem">
		/// <p>string - readonly</p>
		/// <p>Holds a block`s text.</p>
		/// </param>
		/// <param name="owner">
		/// <p>HtmlTag - readonly</p>
		/// <p>Tag owner.</p>
		/// </param>
		/// <param name="innerTextPos">
		/// <p>int - readonly</p>
		/// <p>The text position in the parsed document.</p>
		/// </param>
		/// <param name="attribPos">
		/// <p>int - readonly</p>
		/// <p>The text position in the parsed document.</p>
		/// </param>
		/// <returns>
		/// <p>Returns HtmlTag object that holds tag description.</p>
		/// </returns>
		protected virtual HtmlTag CreateTag(string lexem, HtmlTag owner, int innerTextPos, int attribPos)
		{
			// lexem is the raw text between '<' and '>', such as "a href=x". An empty lexem
			// returns null, and callers check for that before using the result.
			int strLen = lexem.Length;
			
			if (strLen == 0) return null;

			int tagPos = 0;

			while (strLen > 0 && GetTypeFromSymbol(lexem[tagPos]) == SymbolType.DontCare)
			{
				tagPos++;
				strLen--;
				// attribPos advances once per name character, so it ends on the first character
				// after the name. For "<a href=x>" at offset 0 the caller passes 2, and it leaves
				// this loop as 3.
				attribPos++;
			}
				
			string tagName = lexem.Substring (0, lexem.Length - strLen);
			string tagText = lexem.Substring (lexem.Length - strLen, strLen);
				
			// The stored text has CR, LF and tab removed, while tagText keeps them so attribute
			// offsets still match the document. innerTextPos + 1 is the offset just past '>',
			// which is 10 in the example above.
			HtmlTag tag = CreateTagByName(tagName, RemoveBadChars(lexem), owner, innerTextPos + 1);
			
			// The tag is added to the link before parsing, so the link already lists it when
			// ParseTag fires.
			if (currentLink != null) currentLink.Tags.Add(tag);

			InternalParseTag(tag, tagText, attribPos);
			
			return tag;
		}

		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.CreateTagByName</name>
		/// <descr>
		/// Creates the HtmlTag object using its name.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual HtmlTag CreateTagByName(string name, string text, HtmlTag owner, int innerTextPos)</syntax>
		/// <param name="name">
		/// <p>string - readonly</p>
		/// <p>Stores the tag name.</p>
		/// </param>
		/// <param name="text">
		/// <p>string - readonly</p>
		/// <p>Holds the initially parsed tag text.</p>
		/// </param>
		/// <param name="owner">
		/// <p>HtmlTag - readonly</p>
		/// <p>Tag owner.</p>
		/// </param>
		/// <param name="innerTextPos">
		/// <p>int - readonly</p>
		/// <p>The text position in the parsed document.</p>
		/// </param>
		/// <returns>
		/// <p>Returns HtmlTag object that holds tag description.</p>
		/// </returns>
		protected virtual HtmlTag CreateTagByName(string name, string text, HtmlTag owner, int innerTextPos)
		{
			// Dispatch is case-insensitive, while the tag keeps its name as written. td and th
			// both become cells, and frame and iframe both become frames.
			string temp = name.ToLower(CultureInfo.InvariantCulture);
			
			HtmlTag newTag;
			
			if (temp.Equals("form"))
			{
				newTag = new HtmlForm(name, text, owner, this);
			}
			else if (temp.Equals("a"))
			{
				newTag = new HtmlLink(name, text, owner, this);
			}
			else if (temp.Equals("frame") || temp.Equals("iframe"))
			{
				newTag = new HtmlFrame(name, text, owner, this);
			}
			else if (temp.Equals("img"))
			{
				newTag = new HtmlImage(name, text, owner, this);
			}
			else if (temp.Equals("table"))
			{
				newTag = new HtmlTable(name, text, owner, this);
			}
			else if (temp.Equals("tr"))
			{
				newTag = new HtmlTableRow(name, text, owner, this);
			}
			else if (temp.Equals("td") || temp.Equals("th"))
			{
				newTag = new HtmlTableCell(name, text, owner, this);
			}
			else if (temp.Equals("meta"))
			{
				newTag = new HtmlMetaTag(name, text, owner, this);
			}
			else
			{
				newTag = new HtmlTag(name, text, owner, this);
			}

			// Every created tag joins Tags and the nextTag chain here, including closing tags.
			AddTag(newTag);

			newTag.innerTextPos = innerTextPos;

			return newTag;
		}

		/// <name nameMod="override">PelsaLio.InetSuite.HtmlParser.DoParseTag</name>
		/// <descr>
		/// Parses the HTML document tag.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected virtual void DoParseTag(HtmlTag tag, string lexem, int lexemPos)</syntax>
		/// <param name="tag">
		/// <p>HtmlTag - readonly</p>
		/// <p>The HTML tag object.</p>
		/// </param>
		/// <param name="lexem">
		/// <p>string - readonly</p>
		/// <p>Holds a tag`s text.</p>
		/// </param>
		/// <param name="lexemPos">
		/// <p>int - readonly</p>
		/// <p>The text position in the parsed document.</p>
		/// </param>
		protected virtual void DoParseTag(HtmlTag tag, string lexem, int lexemPos)
		{
			// DOCTYPE content is not split into attributes.
			if (tag.Name.ToUpper(CultureInfo.InvariantCulture).Equals("!DOCTYPE")) return;

			int strLen = lexem.Length;
  
			if (strLen == 0) return;

			// For lexem " href=x" with lexemPos 3, the value starts at index 6. That gives 3 + 6 -
			// 0 - 1 = 8, the offset of 'x' in "<a href=x>".
			int lexemIdx = 0, currPos = 0, attribPos = 0;

			// isValueName is set while a name is read, and isValue after '='. isRealValue is set
			// once a value character is stored, isQuoted inside quotes, and isNameEnded when
			// whitespace follows a name.
			bool isValueName = false, isValue = false, isRealValue = false, isQuoted = false, isNameEnded = false;
			// Holds the opening quote, so only the same kind of quote closes the value.
			char tagDelimiter = '\0';
			string attribName = String.Empty;
			string attribValue = String.Empty;

			while (strLen > 0)
			{
				switch (GetTypeFromSymbol(lexem[lexemIdx]))
				{
					case SymbolType.WhiteSpace:
    
						if (isQuoted)
						{
							// Store whitespaces only when value is quoted
							if (!isRealValue) attribPos = lexemIdx;
							ProcessValue(lexem[lexemIdx], ref attribValue, ref isRealValue);
						}
						else if (isRealValue)
						{
							// Whitespace ends an unquoted value, or a quoted value already closed,
							// and emits the attribute.
							CreateAttribute(tag, attribName, attribValue, lexemPos + attribPos - currPos - 1);
							
							isValueName = false;
        
							isValue = false;
							isRealValue = false;
							isQuoted = false;
						}
						else if (isValueName)
						{
							// A '=' may still follow this name. If another name character comes
							// instead, the name is emitted as a valueless attribute.
							isNameEnded = true;
						}
					    
						break;

					case SymbolType.DontCare:
        
						if (isNameEnded)
						{
							// The previous name had no value. It is emitted with an empty value
							// and offset 0, and this character starts a new name.
							CreateAttribute(tag, attribName, "", 0);
					
							isValueName = false;
						
							isValue = false;
							isRealValue = false;
							isQuoted = false;

							ProcessValue(lexem[lexemIdx], ref attribName, ref isValueName);
						}
						else
						{
							if (isValue)
							{
								// Store only the first sequence of non-space characters without
								// quotation mark, which are treated as 'don't care'. These 'don't care'
								// chars are treated as delimiters.
								if (!isRealValue) attribPos = lexemIdx;
								ProcessValue(lexem[lexemIdx], ref attribValue, ref isRealValue);
							}
							else if (isRealValue)
							{
								// When a name follows a closing quote with no whitespace, as in
								// a="1"b, the finished value is emitted here and this character
								// starts the next name.
								CreateAttribute(tag, attribName, attribValue, lexemPos + attribPos - currPos - 1);
							
								isValueName = false;
        
								isValue = false;
								isRealValue = false;
								isQuoted = false;

								ProcessValue(lexem[lexemIdx], ref attribName, ref isValueName);
							}
							else
							{
								ProcessValue(lexem[lexemIdx], ref attribName, ref isValueName);
							}
						}
						isNameEnded = false;					    
						break;

					case SymbolType.Delimiter:
						if (isQuoted)
						{
							// Store delimiters only when value is quoted
							if (!isRealValue) attribPos = lexemIdx;
							ProcessValue(lexem[lexemIdx], ref attribValue, ref isRealValue);
						}
						else if (isRealValue)
						{
							// A '=' inside an unquoted value is kept, so a=b=c yields the value
							// "b=c".
							ProcessValue(lexem[lexemIdx], ref attribValue, ref isRealValue);
						}
						else
						{
							// '=' switches to value mode only if a name was read. A stray '=' just
							// resets the state.
							isValue = isValueName;
							isValueName = false;
							isRealValue = false;
						}
						isNameEnded = false;
						break;

					case SymbolType.Quote:        
						if (isValue)
						{
							if (isQuoted)
							{
								// A quote of the other kind is part of the value, as in 'it"s'.
								if (!tagDelimiter.Equals(lexem[lexemIdx]))
								{
									if(!isRealValue) attribPos = lexemIdx;
									ProcessValue(lexem[lexemIdx], ref attribValue, ref isRealValue);
								}
								else
								{
									// An empty quoted value such as a="" is emitted at once with
									// offset 0. A non-empty value waits for whitespace, a
									// following name or the end of the lexem.
									if (!isRealValue)
									{
										CreateAttribute(tag, attribName, "", 0);
									}
									isQuoted = false;
									isValue = false;
								}
							}
							else
							{
								tagDelimiter = lexem[lexemIdx];
								isQuoted = true;
							}
						}
						else
						{
							// A quote before any '=' discards the partial name.
							isValueName = false;
							isValue = false;
							isRealValue = false;
							isQuoted = false;
						}
						isNameEnded = false;
						break;
				}
				lexemIdx++;
				strLen--;
			}

			// Flushes whatever the lexem ended on: a pending value, or a bare name as in "input
			// checked".
			if (isRealValue)
			{
				CreateAttribute(tag, attribName, attribValue, lexemPos + attribPos - currPos - 1);
			}
			else if (isValueName)
			{
				CreateAttribute(tag, attribName, "", 0);
			}

		}

		/// <name>PelsaLio.InetSuite.HtmlParser.AddTag</name>
		/// <descr>
		/// Adds the specified tag to the collections of tags.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected void AddTag(HtmlTag tag)</syntax>
		/// <param name="tag">
		/// <p>HtmlTag - readonly</p>
		/// <p>The tag to add.</p>
		/// </param>
		protected void AddTag(HtmlTag tag)
		{
			// Links the previous last tag to this one, so NextTag follows document order across
			// tags, text and closing tags.
			if (tags.Count > 0)
			{
				tags[tags.Count - 1].nextTag = tag;
			}

			tags.Add(tag);
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTagEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTagEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseTag</name>
		/// <descr>
		/// Raises the ParseTag event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseTag(ParseTagEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseTagEventArgs - readonly</p>
		/// <p>
		/// ParseTagEventArgs class instance holds all the information the ParseTag 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseTag(ParseTagEventArgs e)
		{
			// The handler is looked up on every call, so adding or removing one during a parse
			// takes effect for the next item. Handlers run synchronously inside Parse, as they do
			// for every event below.
			ParseTagEventHandler handler = (ParseTagEventHandler)Events[parseTag];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseAttributeEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseAttributeEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseAttribute</name>
		/// <descr>
		/// Raises the ParseAttribute event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseAttribute(ParseAttributeEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseAttributeEventArgs - readonly</p>
		/// <p>
		/// ParseAttributeEventArgs class instance holds all the information the ParseAttribute 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseAttribute(ParseAttributeEventArgs e)
		{
			ParseAttributeEventHandler handler = (ParseAttributeEventHandler)Events[parseAttribute];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFormEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFormEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseForm</name>
		/// <descr>
		/// Raises the ParseForm event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseForm(ParseFormEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseFormEventArgs - readonly</p>
		/// <p>
		/// ParseFormEventArgs class instance holds all the information the ParseForm 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseForm(ParseFormEventArgs e)
		{
			ParseFormEventHandler handler = (ParseFormEventHandler)Events[parseForm];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseLinkEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseLinkEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseLink</name>
		/// <descr>
		/// Raises the ParseLink event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseLink(ParseLinkEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseLinkEventArgs - readonly</p>
		/// <p>
		/// ParseLinkEventArgs class instance holds all the information the ParseLink 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseLink(ParseLinkEventArgs e)
		{
			ParseLinkEventHandler handler = (ParseLinkEventHandler)Events[parseLink];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFrameEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFrameEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseFrame</name>
		/// <descr>
		/// Raises the ParseFrame event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseFrame(ParseFrameEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseFrameEventArgs - readonly</p>
		/// <p>
		/// ParseFrameEventArgs class instance holds all the information the ParseFrame 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseFrame(ParseFrameEventArgs e)
		{
			ParseFrameEventHandler handler = (ParseFrameEventHandler)Events[parseFrame];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseImageEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseImageEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseImage</name>
		/// <descr>
		/// Raises the ParseImage event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseImage(ParseImageEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseImageEventArgs - readonly</p>
		/// <p>
		/// ParseImageEventArgs class instance holds all the information the ParseImage 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseImage(ParseImageEventArgs e)
		{
			ParseImageEventHandler handler = (ParseImageEventHandler)Events[parseImage];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFormControlEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseFormControlEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseFormControl</name>
		/// <descr>
		/// Raises the ParseFormControl event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseFormControl(ParseFormControlEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseFormControlEventArgs - readonly</p>
		/// <p>
		/// ParseFormControlEventArgs class instance holds all the information the ParseFormControl 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseFormControl(ParseFormControlEventArgs e)
		{
			ParseFormControlEventHandler handler = (ParseFormControlEventHandler)Events[parseFormControl];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseTable</name>
		/// <descr>
		/// Raises the ParseTable event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseTable(ParseTableEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseTableEventArgs - readonly</p>
		/// <p>
		/// ParseTableEventArgs class instance holds all the information the ParseTable 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseTable(ParseTableEventArgs e)
		{
			ParseTableEventHandler handler = (ParseTableEventHandler)Events[parseTable];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableRowEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableRowEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseTableRow</name>
		/// <descr>
		/// Raises the ParseTableRow event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseTableRow(ParseTableRowEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseTableRowEventArgs - readonly</p>
		/// <p>
		/// ParseTableRowEventArgs class instance holds all the information the ParseTableRow 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseTableRow(ParseTableRowEventArgs e)
		{
			ParseTableRowEventHandler handler = (ParseTableRowEventHandler)Events[parseTableRow];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableCellEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableCellEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseTableCell</name>
		/// <descr>
		/// Raises the ParseTableCell event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseTableCell(ParseTableCellEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseTableCellEventArgs - readonly</p>
		/// <p>
		/// ParseTableCellEventArgs class instance holds all the information the ParseTableCell 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseTableCell(ParseTableCellEventArgs e)
		{
			ParseTableCellEventHandler handler = (ParseTableCellEventHandler)Events[parseTableCell];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableCellTagEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseTableCellTagEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseTableCellTag</name>
		/// <descr>
		/// Raises the ParseTableCellTag event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseTableCellTag(ParseTableCellTagEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseTableCellTagEventArgs - readonly</p>
		/// <p>
		/// ParseTableCellTagEventArgs class instance holds all the information the ParseTableCellTag 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseTableCellTag(ParseTableCellTagEventArgs e)
		{
			ParseTableCellTagEventHandler handler = (ParseTableCellTagEventHandler)Events[parseTableCellTag];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseMetaTagEventHandler</name>
		/// <name nameMod="seealso">PelsaLio.InetSuite.ParseMetaTagEventArgs</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.OnParseMetaTag</name>
		/// <descr>
		/// Raises the ParseMetaTag event.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>protected internal virtual void OnParseMetaTag(ParseMetaTagEventArgs e)</syntax>
		/// <param name="e">
		/// <p>ParseMetaTagEventArgs - readonly</p>
		/// <p>
		/// ParseMetaTagEventArgs class instance holds all the information the ParseMetaTag 
		/// event handler should know about the event.
		///</p>
		/// </param>
		protected internal virtual void OnParseMetaTag(ParseMetaTagEventArgs e)
		{
			ParseMetaTagEventHandler handler = (ParseMetaTagEventHandler)Events[parseMetaTag];
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <name>PelsaLio.InetSuite.HtmlParser.HtmlParser</name>
		/// <descr>
		/// Initializes a new instance of the HtmlParser class.
		/// </descr>		
		/// <type>Constructor</type>
		/// <syntax>public HtmlParser()</syntax>
		public HtmlParser()
		{
			Init();
		}

		/// <name>PelsaLio.InetSuite.HtmlParser.Clear</name>
		/// <descr>
		/// Clears all the collection contained within the component.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>public void Clear()</syntax>
		public void Clear()
		{
			// The existing list instances are emptied rather than replaced. References taken from
			// the properties stay valid and show the next parse's results.
			tags.Clear();
			forms.Clear();
			links.Clear();
			images.Clear();
			tables.Clear();
			frames.Clear();
			metaTags.Clear();
			// Until the first Clear or Parse, these four fields are null.
			title = String.Empty;
			author = String.Empty;
			description = String.Empty;
			keywords = String.Empty;
		}

		/// <name>PelsaLio.InetSuite.HtmlParser.Parse</name>
		/// <descr>
		/// Parses the specified HTML text.
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>public void Parse (string html)</syntax>
		/// <param name="html">
		/// <p>string - readonly</p>
		/// <p>The HTML text.</p>
		/// </param>
		public void Parse (string html)
		{
			// Previous results are discarded even when html is null or empty, which leaves every
			// collection empty.
			Clear();
			
			if (html == null) return;

			int strLen = html.Length;
		
			if (strLen == 0) return;
		
			// tagPos is never advanced, so every offset below is measured from the start of html.
			int currPos = 0, tagPos = 0, startTagPos = 0;
			bool isTagValue = false, isValidTag = false, isTextValue = false;
			string tagString = "", textString = "";
			// Holds open tags whose closing tag has not been seen. The top tag owns new tags and
			// text.
			Stack tagStack = new Stack();

			// Reset so that a link left open by the previous parse cannot collect this document's
			// tags.
			currentLink = null;
			tableStack.Clear();

			TagLexemChecker parseLexems = new TagLexemChecker();
			GetSkipLexems(parseLexems);

			while (strLen > 0)
			{
				HtmlTag ownerTag, newTag;

				// The checker only ever sees lower-case characters, so skip lexems must be
				// lower-case to match letters in either case.
				switch (parseLexems.CheckLexems(html[currPos].ToString(CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)[0]))
				{
					case TagLexemChecker.CheckLexemResult.LeaveTag:
						// This character sequence is leaved out
						isValidTag = false;
		
						if (IncludeClosingTags)
						{
							ownerTag = null;

							if (tagStack.Count > 0)
							{
								ownerTag = ((HtmlTag) tagStack.Peek()).Owner;
							}

							// The offset points at the start of the end lexem. With "-->" ending
							// at offset 20 it is 20 - 3 + 1 = 18.
							HtmlTag tag = CreateTagByName(tagString, "", ownerTag, currPos - tagPos - parseLexems.EndLexems(parseLexems.CheckedLexem).lexem.Length + 1);
							tag.isClosingTag = true;
						}
						break;

					case TagLexemChecker.CheckLexemResult.EnterTag:
						// Enter a character sequence
						if (!isValidTag)
						{
							// The character that completes the start sequence is appended, and a
							// tag is created at once from what has been read since '<'.
							tagString += html[currPos];
							isValidTag = true;
			
							CreateTag(tagString, tagStack.Count > 0 ? (HtmlTag) tagStack.Peek() : null, currPos - tagPos, startTagPos - tagPos + 2);
							
							// isTagValue is cleared, so the last character of the end lexem, such
							// as '>', is not taken as the end of a tag.
							isTagValue = false;
							isTextValue = false;
						}
						break;
				}

				// If we're within a sequence, leave this code section
				if (!isValidTag)
				{					
					switch (html[currPos])
					{
						case '<':
							// If we're outside the tag...
							if (!isTagValue)
							{
								// A '<' inside a tag is ignored. Collected text is flushed before
								// the new tag starts.
								tagString = "";
								startTagPos = currPos;
								
								isTagValue = true;
			
								if (NeedParseText() && textString.Length != 0)
								{
									// This is the offset of the text's first character. Text "hi"
									// before a '<' at 5 gives 5 - 2 = 3.
									CreateText(textString, tagStack.Count > 0 ? (HtmlTag) tagStack.Peek() : null, currPos - tagPos - textString.Length);
									textString = "";
								}
							}
							break;

						case '>':
							// If we're within the tag...
							if (isTagValue)
							{
								// isTextValue marks a closing tag. It is set when '/' directly
								// follows '<'.
								if (isTextValue)
								{
									// Perform processing of a closing tag
									//  such as </TABLE>.

									ownerTag = null;

									if (tagStack.Count > 0)
									{
										// A closing tag belongs to the owner of the top tag, the
										// same level as the tag it closes.
										ownerTag = ((HtmlTag) tagStack.Peek()).Owner;
										
										// The stack pops only when the closing name matches the
										// top tag, ignoring case. An unmatched closing tag leaves
										// the stack as it is.
										if (((HtmlTag) tagStack.Peek()).Name.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(tagString.ToLower(System.Globalization.CultureInfo.InvariantCulture)))
										{
											tagStack.Pop();

											// A table leaves tableStack only when its closing tag
											// matched and popped tagStack.
											if (tableStack.Count > 0 && tagString.ToLower(CultureInfo.InvariantCulture).Equals("table"))
											{
												tableStack.Pop();
											}
										}
									}

									// Closing an anchor ends link collection even when it did not
									// match the top of the stack.
									if (tagString.ToLower(CultureInfo.InvariantCulture).Equals("a"))
									{
										currentLink = null;
									}

									if (IncludeClosingTags)
									{
										// This is the offset of '<' in the closing tag. "</a>"
										// with '>' at 3 gives 3 - 1 - 2 = 0.
										HtmlTag tag = CreateTagByName(tagString, "", ownerTag, currPos - tagPos - tagString.Length - 2);
										tag.isClosingTag = true;
									}
								}
								else if (NeedParseTags())
								{			
									// In TextOnly mode opening tags are neither created nor
									// pushed, so text gets no owner.
									newTag = CreateTag(tagString, tagStack.Count > 0 ? (HtmlTag) tagStack.Peek() : null, currPos - tagPos, startTagPos - tagPos + 2);
									
									// Check for the following tags:
									// <tag />, <tag/>, <br>
									// If these kinds of tag found then
									//  don't put them into stack
									if (html[currPos - 1].Equals('/') ||
										IsNonClosingTag(tagString))
									{
										// Free the link
										if (newTag != null && newTag.Name.
											ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals("a"))
										{
											// A self-closed anchor owns nothing, so no later tag
											// or text is added to it.
											currentLink = null;
										}
									}
									else
									{
										if (newTag != null)
										{
											// A null tag from an empty lexem such as "<>" is not
											// pushed.
											tagStack.Push(newTag);
										}
									}
								}

								isTagValue = false;
								isTextValue = false;
								
								tagString = "";
								startTagPos = currPos;
							}
							break;

						case '/':
							// If we're within the tag...
							if (isTagValue)
							{
								// currPos - 1 is in range because '/' can only be inside a tag
								// after a '<' was read.
								if (html[currPos - 1].Equals('<'))
								{
									isTextValue = true;
								}
								else
								{
									// A '/' inside the name or attributes is kept. One directly
									// before '>' is dropped, so "<br/>" yields "br". The strLen
									// check keeps the lookahead inside the string.
									if (strLen - 1 > 0 && !html[currPos + 1].Equals('>'))
									{
										tagString += html[currPos];
									}
								}
							}
							else
							{
								textString += html[currPos];
							}
							break;

						default :
							// if we're within the tag...
							if (isTagValue)
							{
								tagString += html[currPos];				
							}
							else if (NeedParseText())
							{
								// In TagsOnly mode text is dropped unless a link is open.
								textString += html[currPos];				
							}
							break;
					}
				}
				
				currPos++;
				strLen--;
			}

			// Meta data is read once, after the whole document is parsed, from the collections
			// just filled.
			ExtractMetaTags();
		}

		/// <name>PelsaLio.InetSuite.HtmlParser.Parse2</name>
		/// <descr>
		/// <p>Parses the specified text data array.</p> 
		/// <p>Since <c><see cref="PelsaLio.InetSuite.HtmlParser.Parse(string)">Parse(String)</see></c> 
		/// is a part of the public <c><see cref="PelsaLio.InetSuite.HtmlParser">HtmlParser</see></c>
		/// interface, this method is overloaded with the second signature, as this method is being part of 
		/// the internal interface.</p>
		/// </descr>		
		/// <type>Method</type>
		/// <syntax>public void Parse (string[] html)</syntax>
		/// <param name="html">
		/// <p>string[] - readonly</p>
		/// <p>The HTML text array.</p>
		/// </param>
		public void Parse(string [] html)
		{
			// The array is combined into one string and parsed as a single document.
			Parse (StringUtils.GetStringsAsString(html));
		}

		/// <name nameMod="cpp">get_Tags</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Tags</name>
		/// <descr>
		/// All parsed tags are located here. 
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlTagList Tags {get;}</syntax>
		[Browsable(false)]
		public HtmlTagList Tags
		{
			get
			{
				return tags;
			}
		}

		/// <name nameMod="cpp">get_Forms</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Forms</name>
		/// <descr>
		/// All parsed forms are located here.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlFormList Forms {get;}</syntax>
		[Browsable(false)]
		public HtmlFormList Forms
		{
			get
			{
				return forms;
			}
		}

		/// <name nameMod="cpp">get_Links</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Links</name>
		/// <descr>
		/// All parsed links are located here.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlLinkList Links {get;}</syntax>
		[Browsable(false)]
		public HtmlLinkList Links
		{
			get
			{
				return links;
			}
		}

		/// <name nameMod="cpp">get_Images</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Images</name>
		/// <descr>
		/// All parsed images are located here.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlImageList Images {get;}</syntax>
		[Browsable(false)]
		public HtmlImageList Images
		{
			get
			{
				return images;
			}
		}

		/// <name nameMod="cpp">get_Tables</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Tables</name>
		/// <descr>
		/// All parsed tables are located here.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlTableList Tables {get;}</syntax>
		[Browsable(false)]
		public HtmlTableList Tables
		{
			get
			{
				return tables;
			}
		}

		/// <name nameMod="cpp">get_Frames</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Frames</name>
		/// <descr>
		/// All parsed frames are located here.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlFrameList Frames {get;}</syntax>
		[Browsable(false)]
		public HtmlFrameList Frames
		{
			get
			{
				return frames;
			}
		}

		/// <name nameMod="cpp">get_MetaTags</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.MetaTags</name>
		/// <descr>
		/// All parsed meta tags are located here. If META tags don't exist
		/// in the parsed page, this collection will be empty.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public HtmlMetaTagList MetaTags {get;}</syntax>
		[Browsable(false)]
		public HtmlMetaTagList MetaTags
		{
			get
			{
				return metaTags;
			}
		}

		/// <name nameMod="cpp">get_Title</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Title</name>
		/// <name locId="docPart">PelsaLio.InetSuite.HtmlParser.Title.desc</name>
		/// <descr>
		/// Extracts page title from its META-data.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public string Title {get;}</syntax>
		[Browsable(false)]
		public string Title
		{
			get
			{
				return title;
			}
		}

		/// <name nameMod="cpp">get_Author</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Author</name>
		/// <name locId="docPart">PelsaLio.InetSuite.HtmlParser.Author.desc</name>
		/// <descr>
		/// Extracts page author from its META-data.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public string Author {get;}</syntax>
		[Browsable(false)]
		public string Author
		{
			get
			{
				return author;
			}
		}

		/// <name nameMod="cpp">get_Description</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Description</name>
		/// <name locId="docPart">PelsaLio.InetSuite.HtmlParser.Description.desc</name>
		/// <descr>
		/// Extracts page description from its META-data.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public string Description {get;}</syntax>
		[Browsable(false)]
		public string Description
		{
			get
			{
				return description;
			}
		}

		/// <name nameMod="cpp">get_Keywords</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.Keywords</name>
		/// <name locId="docPart">PelsaLio.InetSuite.HtmlParser.Keywords.desc</name>
		/// <descr>
		/// Extracts page keywords from its META-data.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public string Keywords {get;}</syntax>
		[Browsable(false)]
		public string Keywords
		{
			get
			{
				return keywords;
			}
		}

		/// <name nameMod="cpp">get_ParseMethod</name>
		/// <name nameMod="cpp">put_ParseMethod</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.ParseMethod</name>
		/// <descr>
		/// Determines how the document must be parsed.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public ParseMethod ParseMethod {get;set;}</syntax>
		[Description("Gets or sets the parsing method, which will be used for parsing the html document")]
		[DefaultValue(ParseMethod.TagsOnly)]
		public ParseMethod ParseMethod
		{
			get
			{
				return parseMethod;
			}
			set
			{
				// Read while parsing. A change affects later parses, or the rest of a parse in
				// progress if it is made from a handler.
				parseMethod = value;
			}
		}

		/// <name nameMod="cpp">get_IncludeClosingTags</name>
		/// <name nameMod="cpp">put_IncludeClosingTags</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.IncludeClosingTags</name>
		/// <descr>
		/// Determines whether the parser should include closing tags.
		/// </descr>
		/// <type>Property</type>
		/// <syntax>public bool IncludeClosingTags {get;set;}</syntax>
		[DefaultValue(false)]
		public bool IncludeClosingTags
		{
			get
			{
				return includeClosingTags;
			}
			set
			{
				// When true, closing tags and the ends of skip sequences become HtmlTag entries
				// with isClosingTag set, in Tags and in the nextTag chain.
				includeClosingTags = value;
			}
		}

		/// <name locId="cpp">OnParseTag</name>
		/// <name locId="cpp">OnParseAttribute</name>
		/// <name locId="cpp">OnParseForm</name>
		/// <name locId="cpp">OnParseLink</name>
		/// <name locId="cpp">OnParseFrame</name>
		/// <name locId="cpp">OnParseImage</name>
		/// <name locId="cpp">OnParseFormControl</name>
		/// <name locId="cpp">OnParseTable</name>
		/// <name locId="cpp">OnParseTableRow</name>
		/// <name locId="cpp">OnParseTableCell</name>
		/// <name locId="cpp">OnParseTableCellTag</name>
		/// <name locId="cpp">OnParseMetaTag</name>
		/// <name>PelsaLio.InetSuite.HtmlParser.ParseTag</name>
		/// <descr>
		/// Fires when the tag block has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseTagEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseTagEventArgs</see>
		/// </event>
		[Description("Occurs when the current tag element has been parsed")]
		public event ParseTagEventHandler ParseTag
		{
			add
			{
				Events.AddHandler(parseTag, value);
			}
			remove
			{
				Events.RemoveHandler(parseTag, value);
			}
		}
		/// <summary>
		/// There is one key object per event, shared by all instances. The handlers themselves live
		/// in each instance's Events list.
		/// </summary>
		private static readonly object parseTag = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseAttribute</name>
		/// <descr>
		/// Fires when the tag attribute has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseAttributeEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseAttributeEventArgs</see>
		/// </event>
		[Description("Occurs when the current element attribute has been parsed")]
		public event ParseAttributeEventHandler ParseAttribute
		{
			add
			{
				Events.AddHandler(parseAttribute, value);
			}
			remove
			{
				Events.RemoveHandler(parseAttribute, value);
			}
		}
		private static readonly object parseAttribute = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseForm</name>
		/// <descr>
		/// Fires when the form tag has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseFormEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseFormEventArgs</see>
		/// </event>
		[Description("Occurs when the current form element has been parsed")]
		public event ParseFormEventHandler ParseForm
		{
			add
			{
				Events.AddHandler(parseForm, value);
			}
			remove
			{
				Events.RemoveHandler(parseForm, value);
			}
		}
		private static readonly object parseForm = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseFormControl</name>
		/// <descr>
		/// Fires when a form control has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseFormControlEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseFormControlEventArgs</see>
		/// </event>
		[Description("Occurs when the current form control has been parsed")]
		public event ParseFormControlEventHandler ParseFormControl
		{
			add
			{
				Events.AddHandler(parseFormControl, value);
			}
			remove
			{
				Events.RemoveHandler(parseFormControl, value);
			}
		}
		private static readonly object parseFormControl = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseLink</name>
		/// <descr>
		/// Fires when anchor tag has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseLinkEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseLinkEventArgs</see>
		/// </event>
		[Description("Occurs when the current link element has been parsed")]
		public event ParseLinkEventHandler ParseLink
		{
			add
			{
				Events.AddHandler(parseLink, value);
			}
			remove
			{
				Events.RemoveHandler(parseLink, value);
			}
		}
		private static readonly object parseLink = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseFrame</name>
		/// <descr>
		/// Fires when frame or iframe tag has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseFrameEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseFrameEventArgs</see>
		/// </event>
		[Description("Occurs when the current frame element has been parsed")]
		public event ParseFrameEventHandler ParseFrame
		{
			add
			{
				Events.AddHandler(parseFrame, value);
			}
			remove
			{
				Events.RemoveHandler(parseFrame, value);
			}
		}
		private static readonly object parseFrame = new object();

		/// <name>PelsaLio.InetSuite.HtmlParser.ParseImage</name>
		/// <descr>
		/// Fires when the image tag has been parsed.
		/// </descr>
		/// <type>Event</type>
		/// <event>
		/// <sender>HtmlParser</sender>
		/// <args>ParseImageEventArgs</args>
		/// <see>PelsaLio.InetSuite.ParseImageEventArgs</see>
		/// </event>
		[Description("Occurs when the current image element has been parsed")]
		public event ParseImageEventHandler ParseImage
		{
			add
			{
				Events.AddHandler(parseImage, value);
			}
			remove
			{
				Events.RemoveHandler(parseImage, value);
			}
		}
		private static readonly object parseImage = new object();

		public event ParseTableEventHandler ParseTable
		{
			add
			{
				Events.AddHandler(parseTable, value);
			}
			remove
			{
				Events.RemoveHandler(parseTable, value);
			}
		}
		private static readonly object parseTable = new object();
		
		public event ParseTableRowEventHandler ParseTableRow
		{
			add
			{
				Events.AddHandler(parseTableRow, value);
			}
			remove
			{
				Events.RemoveHandler(parseTableRow, value);
			}
		}
		private static readonly object parseTableRow = new object();
		
		public event ParseTableCellEventHandler ParseTableCell
		{
			add
			{
				Events.AddHandler(parseTableCell, value);
			}
			remove
			{
				Events.RemoveHandler(parseTableCell, value);
			}
		}
		private static readonly object parseTableCell = new object();
		
		public event ParseTableCellTagEventHandler ParseTableCellTag
		{
			add
			{
				Events.AddHandler(parseTableCellTag, value);
			}
			remove
			{
				Events.RemoveHandler(parseTableCellTag, value);
			}
		}
		private static readonly object parseTableCellTag = new object();
		
		public event ParseMetaTagEventHandler ParseMetaTag
		{
			add
			{
				Events.AddHandler(parseMetaTag, value);
			}
			remove
			{
				Events.RemoveHandler(parseMetaTag, value);
			}
		}
		private static readonly object parseMetaTag = new object();
	}
}
