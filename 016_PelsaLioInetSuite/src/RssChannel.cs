/*
 * Holds an RSS feed in memory: the channel with its cloud, image and text input parts, and the
 * items with their category, enclosure, guid and source parts. Each part is a plain set of
 * properties. Its Load, Save and Validate methods only pass the part to the matching Visit method
 * of a persister or validator, so all reading, writing and checking happens in those objects.
 * Channel parts start at empty strings, DateTime.MinValue and 0, and Clear puts them back there.
 * Items get the same kind of defaults from field initializers and have no Clear.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The channel of a feed. Load, Save and Validate hand the channel to a persister or
	/// validator, which does the work for the RSS version at hand.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RssChannel
	{
		private string title, link, description, language, copyright, managingEditor, webMaster;
		private DateTime pubDate, lastBuildDate;
		private string category, generator, docs, rating;
		private int ttl, skipHours, skipDays;
		/// <summary>
		/// The nested parts are created once with the channel and reset in place by Clear, never
		/// replaced, so references taken through the read-only properties stay valid.
		/// </summary>
		private RssCloud cloud = new RssCloud();
		private RssImage image = new RssImage();
		private RssTextInput textInput = new RssTextInput();

		public RssChannel()
		{
			// Field initializers run before this body, so cloud, image and text input already
			// exist when Clear resets them.
			Clear();
		}

		public void Clear()
		{
			// Resets every field, nested parts included, so a reused channel carries nothing over
			// from a previous load.
			title = link = description = language = copyright = managingEditor = webMaster = string.Empty;
			category = generator = docs = rating = string.Empty;
			pubDate = lastBuildDate = DateTime.MinValue;
			ttl = skipHours = skipDays = 0;
			cloud.Clear();
			image.Clear();
			textInput.Clear();
		}

		/// <summary>
		/// Load and Save make the same call with the same arguments; which way the data moves is up
		/// to the persister passed in.
		/// </summary>
		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitChannel(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitChannel(this, root);
		}

		/// <summary>
		/// Only the channel is passed, with no XML node; the validator works from the properties.
		/// </summary>
		public void Validate(RssValidator validator)
		{
			validator.VisitChannel(this);
		}

		public string Title { get { return title; } set { title = value; } }
		public string Link { get { return link; } set { link = value; } }
		public string Description { get { return description; } set { description = value; } }
		public string Language { get { return language; } set { language = value; } }
		public string Copyright { get { return copyright; } set { copyright = value; } }
		public string ManagingEditor { get { return managingEditor; } set { managingEditor = value; } }
		public string WebMaster { get { return webMaster; } set { webMaster = value; } }
		public DateTime PubDate { get { return pubDate; } set { pubDate = value; } }
		public DateTime LastBuildDate { get { return lastBuildDate; } set { lastBuildDate = value; } }
		public string Category { get { return category; } set { category = value; } }
		public string Generator { get { return generator; } set { generator = value; } }
		public string Docs { get { return docs; } set { docs = value; } }
		public int Ttl { get { return ttl; } set { ttl = value; } }
		public string Rating { get { return rating; } set { rating = value; } }
		public int SkipHours { get { return skipHours; } set { skipHours = value; } }
		public int SkipDays { get { return skipDays; } set { skipDays = value; } }

		/// <summary>
		/// Content makes the designer save the cloud's own properties, since this property is
		/// read-only and the object cannot be swapped.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RssCloud Cloud { get { return cloud; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RssImage Image { get { return image; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RssTextInput TextInput { get { return textInput; } }
	}

	/// <summary>
	/// The cloud element: where to register for update notifications.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RssCloud
	{
		private string domain, path, registerProcedure, protocol;
		private int port;

		public RssCloud()
		{
			Clear();
		}

		public void Clear()
		{
			domain = path = registerProcedure = protocol = string.Empty;
			port = 0;
		}

		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitCloud(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitCloud(this, root);
		}

		public void Validate(RssValidator validator)
		{
			validator.VisitCloud(this);
		}

		/// <summary>
		/// Hidden from property browsers; true only when port is 0 and every string field passes
		/// StringUtils.IsEmpty.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				return StringUtils.IsEmpty(domain) && port == 0 && StringUtils.IsEmpty(path)
					&& StringUtils.IsEmpty(registerProcedure) && StringUtils.IsEmpty(protocol);
			}
		}

		public string Domain { get { return domain; } set { domain = value; } }
		public int Port { get { return port; } set { port = value; } }
		public string Path { get { return path; } set { path = value; } }
		public string RegisterProcedure { get { return registerProcedure; } set { registerProcedure = value; } }
		public string Protocol { get { return protocol; } set { protocol = value; } }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RssImage
	{
		private string url, title, link, description;
		private int width, height;

		public RssImage()
		{
			Clear();
		}

		public void Clear()
		{
			url = title = link = description = string.Empty;
			width = height = 0;
		}

		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitImage(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitImage(this, root);
		}

		public void Validate(RssValidator validator)
		{
			validator.VisitImage(this);
		}

		/// <summary>
		/// Same rule for the image: width and height must be 0 and all four strings must pass
		/// StringUtils.IsEmpty.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				return StringUtils.IsEmpty(url) && StringUtils.IsEmpty(title) && StringUtils.IsEmpty(link)
					&& StringUtils.IsEmpty(description) && width == 0 && height == 0;
			}
		}

		public string Url { get { return url; } set { url = value; } }
		public string Title { get { return title; } set { title = value; } }
		public string Link { get { return link; } set { link = value; } }
		public int Width { get { return width; } set { width = value; } }
		public int Height { get { return height; } set { height = value; } }
		public string Description { get { return description; } set { description = value; } }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RssTextInput
	{
		private string title, description, name, link;

		public RssTextInput()
		{
			Clear();
		}

		public void Clear()
		{
			title = description = name = link = string.Empty;
		}

		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitTextInput(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitTextInput(this, root);
		}

		public void Validate(RssValidator validator)
		{
			validator.VisitTextInput(this);
		}

		/// <summary>
		/// Only the four strings count here, as the text input has no numeric fields.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				return StringUtils.IsEmpty(title) && StringUtils.IsEmpty(description)
					&& StringUtils.IsEmpty(name) && StringUtils.IsEmpty(link);
			}
		}

		public string Title { get { return title; } set { title = value; } }
		public string Description { get { return description; } set { description = value; } }
		public string Name { get { return name; } set { name = value; } }
		public string Link { get { return link; } set { link = value; } }
	}

	/// <summary>
	/// One item of a feed.
	/// </summary>
	public class RssItem
	{
		/// <summary>
		/// Defaults come from these initializers because RssItem has no constructor or Clear;
		/// nothing in the class resets an item once it has been set.
		/// </summary>
		private string title = string.Empty, link = string.Empty, description = string.Empty;
		private string author = string.Empty, comments = string.Empty;
		private DateTime pubDate = DateTime.MinValue;
		/// <summary>
		/// Each item gets its own nested objects; their properties are read-only, so callers change
		/// the objects' fields in place.
		/// </summary>
		private RssCategory category = new RssCategory();
		private RssEnclosure enclosure = new RssEnclosure();
		private RssGuid guid = new RssGuid();
		private RssSource source = new RssSource();

		/// <summary>
		/// As with the channel, Load and Save both call VisitItem with the same arguments.
		/// </summary>
		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitItem(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitItem(this, root);
		}

		public void Validate(RssValidator validator)
		{
			validator.VisitItem(this);
		}

		public string Title { get { return title; } set { title = value; } }
		public string Link { get { return link; } set { link = value; } }
		public string Description { get { return description; } set { description = value; } }
		public string Author { get { return author; } set { author = value; } }
		public string Comments { get { return comments; } set { comments = value; } }
		public DateTime PubDate { get { return pubDate; } set { pubDate = value; } }
		public RssCategory Category { get { return category; } }
		public RssEnclosure Enclosure { get { return enclosure; } }
		public RssGuid Guid { get { return guid; } }
		public RssSource Source { get { return source; } }
	}

	public class RssCategory
	{
		private string categoryValue = string.Empty, domain = string.Empty;

		public string Value { get { return categoryValue; } set { categoryValue = value; } }
		public string Domain { get { return domain; } set { domain = value; } }
	}

	public class RssEnclosure
	{
		private string enclosureValue = string.Empty, url = string.Empty, type = string.Empty;
		private int length;

		public string Value { get { return enclosureValue; } set { enclosureValue = value; } }
		public string Url { get { return url; } set { url = value; } }
		public int Length { get { return length; } set { length = value; } }
		public string Type { get { return type; } set { type = value; } }
	}

	/// <summary>
	/// The guid of an item; a guid is a permalink unless the feed says otherwise.
	/// </summary>
	public class RssGuid
	{
		private string guidValue = string.Empty;
		/// <summary>
		/// Starts true, so a guid counts as a permalink until a loader or caller sets it false.
		/// </summary>
		private bool isPermaLink = true;

		public string Value { get { return guidValue; } set { guidValue = value; } }
		public bool IsPermaLink { get { return isPermaLink; } set { isPermaLink = value; } }
	}

	public class RssSource
	{
		private string sourceValue = string.Empty, url = string.Empty;

		public string Value { get { return sourceValue; } set { sourceValue = value; } }
		public string Url { get { return url; } set { url = value; } }
	}

	/// <summary>
	/// The items of a feed.
	/// </summary>
	public class RssItemList : CollectionBase
	{
		public RssItem this[int index]
		{
			get { return (RssItem) InnerList[index]; }
		}

		/// <summary>
		/// Items keep the order they were added in; nothing sorts them or checks for duplicates.
		/// </summary>
		public int Add(RssItem item)
		{
			return InnerList.Add(item);
		}

		/// <summary>
		/// Enumerates the items typed, so "foreach (var item ...)" sees RssItem.
		/// </summary>
		public new System.Collections.Generic.IEnumerator<RssItem> GetEnumerator()
		{
			// The new method hides CollectionBase's enumerator only where the list is typed as
			// RssItemList; through IEnumerable or CollectionBase, the untyped one runs. Items are
			// read from InnerList lazily, so changing the list during a loop makes the ArrayList
			// enumerator throw.
			foreach (RssItem item in InnerList)
			{
				yield return item;
			}
		}

		/// <summary>
		/// Hands the whole list to VisitItems, which decides how items are created or written; Save
		/// makes the identical call.
		/// </summary>
		public void Load(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitItems(this, root);
		}

		public void Save(RssXmlPersister persister, XmlNode root)
		{
			persister.VisitItems(this, root);
		}

		public void Validate(RssValidator validator)
		{
			// Validation likewise sees the list as a whole through VisitItems.
			validator.VisitItems(this);
		}
	}
}
