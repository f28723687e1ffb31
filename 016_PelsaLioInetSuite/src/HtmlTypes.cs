/*
 * Declares the shared types of the HTML parser: the ParseMethod choice of what a parse collects,
 * the character classes the tag scanner sorts input into, and the handler delegates for its tag,
 * form, link, image, frame, meta-tag and table callbacks.
 */
namespace PelsaLio.InetSuite
{
	/// <summary>
	/// What <see cref="HtmlParser.Parse(string)"/> collects: tags, text, or both.
	/// </summary>
	public enum ParseMethod
	{
		TagsOnly,
		TextOnly,
		TagsAndText
	}

	/// <summary>
	/// The classes of characters the tag scanner tells apart.
	/// </summary>
	internal enum SymbolType
	{
		/// <summary>
		/// DontCare covers every character that is not whitespace, a quote or a delimiter.
		/// </summary>
		DontCare,
		WhiteSpace,
		Quote,
		Delimiter
	}

	/// <summary>
	/// Each handler gets the raising object and an args type of its own, so subscribers read typed
	/// data without casts.
	/// </summary>
	public delegate void ParseTagEventHandler(object sender, ParseTagEventArgs e);
	public delegate void ParseAttributeEventHandler(object sender, ParseAttributeEventArgs e);
	public delegate void ParseFormEventHandler(object sender, ParseFormEventArgs e);
	public delegate void ParseFormControlEventHandler(object sender, ParseFormControlEventArgs e);
	public delegate void ParseLinkEventHandler(object sender, ParseLinkEventArgs e);
	public delegate void ParseImageEventHandler(object sender, ParseImageEventArgs e);
	public delegate void ParseFrameEventHandler(object sender, ParseFrameEventArgs e);
	public delegate void ParseMetaTagEventHandler(object sender, ParseMetaTagEventArgs e);
	public delegate void ParseTableEventHandler(object sender, ParseTableEventArgs e);
	public delegate void ParseTableRowEventHandler(object sender, ParseTableRowEventArgs e);
	public delegate void ParseTableCellEventHandler(object sender, ParseTableCellEventArgs e);
	public delegate void ParseTableCellTagEventHandler(object sender, ParseTableCellTagEventArgs e);
}
