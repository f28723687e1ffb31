/*
 * Converts an RSS object model to and from XML and drives the whole cycle through the Rss
 * component. Each model part calls back the matching Visit method of a persister together with an
 * XML node. A single loader reads every field whatever the version, while the storer for the
 * chosen version writes only the elements that version has; each newer storer calls its base first
 * and then appends more elements. Rss.Load parses the stream, reads the version and character set,
 * and loads the channel and then the items, both from the channel element. Rss.Save validates
 * first and then builds the document. Get and Put pass through a memory stream and an Http object.
 */
using System;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace PelsaLio.InetSuite
{
    public abstract class RssXmlPersister
    {
        public abstract void VisitItem(RssItem item, XmlNode root);
        public abstract void VisitItems(RssItemList itemList, XmlNode root);
        public abstract void VisitCloud(RssCloud cloud, XmlNode root);
        public abstract void VisitImage(RssImage image, XmlNode root);
        public abstract void VisitTextInput(RssTextInput textInput, XmlNode root);
        public abstract void VisitChannel(RssChannel channel, XmlNode root);

        /// <summary>
        /// Returns DateTime.Now when the text is empty or cannot be parsed, so a feed with no
        /// pubDate is loaded with the current time, and that time is written out on the next save.
        /// </summary>
        public DateTime RssDateToDateTime(string dateTime)
        {
            if (StringUtils.IsEmpty(dateTime)) return DateTime.Now;
            try
            {
                return MailMessage.MailTimeToDateTime(dateTime);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        public string DateTimeToRssDate(DateTime dateTime)
        {
            // MinValue stands for "no date" and becomes an empty string instead of a formatted
            // mail date.
            if (dateTime == DateTime.MinValue) return string.Empty;
            return MailMessage.DateTimeToMailTime(dateTime);
        }

        public string IntToRssValue(int value)
        {
            // Only positive numbers are written: 144 becomes "144", while 0 or -5 become an empty
            // string, so an unset or negative value gives an empty string.
            if (value > 0)
            {
                return value.ToString();
            }
            return string.Empty;
        }
    }

    public class RssXmlLoader : RssXmlPersister
    {
        public override void VisitItem(RssItem item, XmlNode root)
        {
            // Each simple field takes the value of the child element of that name. The structured
            // parts below are set only when their element exists, so otherwise they keep whatever
            // they held before.
            item.Title = XmlUtils.GetNodeValueByName(root, "title");
            item.Link = XmlUtils.GetNodeValueByName(root, "link");
            item.Description = XmlUtils.GetNodeValueByName(root, "description");
            item.Author = XmlUtils.GetNodeValueByName(root, "author");
            item.Comments = XmlUtils.GetNodeValueByName(root, "comments");
            item.PubDate = RssDateToDateTime(XmlUtils.GetNodeValueByName(root, "pubDate"));

            XmlNode node = XmlUtils.GetNodeByName(root, "category");
            if (node != null)
            {
                item.Category.Value = XmlUtils.GetNodeText(node);
                item.Category.Domain = XmlUtils.GetAttributeValue(node, "domain");
            }

            node = XmlUtils.GetNodeByName(root, "enclosure");
            if (node != null)
            {
                item.Enclosure.Value = XmlUtils.GetNodeText(node);
                item.Enclosure.Url = XmlUtils.GetAttributeValue(node, "url");
                // An enclosure length that is missing or does not parse falls back to 0.
                item.Enclosure.Length = StringUtils.StrToIntDef(XmlUtils.GetAttributeValue(node, "length"), 0);
                item.Enclosure.Type = XmlUtils.GetAttributeValue(node, "type");
            }

            node = XmlUtils.GetNodeByName(root, "guid");
            if (node != null)
            {
                item.Guid.Value = XmlUtils.GetNodeText(node);
                string attrValue = XmlUtils.GetAttributeValue(node, "isPermaLink");
                // The flag is changed only when the attribute is present. It is compared after
                // lowercasing, so "TRUE" gives true and any other text, such as "yes", gives
                // false.
                if (!StringUtils.IsEmpty(attrValue))
                    item.Guid.IsPermaLink = (StringUtils.LowerCase(attrValue) == "true");
            }

            node = XmlUtils.GetNodeByName(root, "source");
            if (node != null)
            {
                item.Source.Value = XmlUtils.GetNodeText(node);
                item.Source.Url = XmlUtils.GetAttributeValue(node, "url");
            }
        }

        public override void VisitItems(RssItemList itemList, XmlNode root)
        {
            // Clears the list first, so loading replaces the items instead of appending to them.
            // Only direct children named exactly "item" are read, case-sensitively.
            itemList.Clear();
            if (root.ChildNodes == null) return;

            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Name == "item")
                {
                    RssItem item = new RssItem();
                    // The item is added before it is loaded, so it stays in the list even if
                    // loading its fields throws.
                    itemList.Add(item);
                    item.Load(this, node);
                }
            }
        }

        public override void VisitCloud(RssCloud cloud, XmlNode root)
        {
            // Cloud settings are read from attributes of the cloud element, not from child
            // elements. A missing or unparsable port becomes 0.
            cloud.Domain = XmlUtils.GetAttributeValue(root, "domain");
            cloud.Port = StringUtils.StrToIntDef(XmlUtils.GetAttributeValue(root, "port"), 0);
            cloud.Path = XmlUtils.GetAttributeValue(root, "path");
            cloud.RegisterProcedure = XmlUtils.GetAttributeValue(root, "registerProcedure");
            cloud.Protocol = XmlUtils.GetAttributeValue(root, "protocol");
        }

        public override void VisitImage(RssImage image, XmlNode root)
        {
            image.Url = XmlUtils.GetNodeValueByName(root, "url");
            image.Title = XmlUtils.GetNodeValueByName(root, "title");
            image.Link = XmlUtils.GetNodeValueByName(root, "link");
            image.Width = StringUtils.StrToIntDef(XmlUtils.GetNodeValueByName(root, "width"), 0);
            image.Height = StringUtils.StrToIntDef(XmlUtils.GetNodeValueByName(root, "height"), 0);
            image.Description = XmlUtils.GetNodeValueByName(root, "description");
        }

        public override void VisitTextInput(RssTextInput textInput, XmlNode root)
        {
            textInput.Title = XmlUtils.GetNodeValueByName(root, "title");
            textInput.Description = XmlUtils.GetNodeValueByName(root, "description");
            textInput.Name = XmlUtils.GetNodeValueByName(root, "name");
            textInput.Link = XmlUtils.GetNodeValueByName(root, "link");
        }

        public override void VisitChannel(RssChannel channel, XmlNode root)
        {
            // Resets the channel first so that fields absent from this feed do not keep values
            // from an earlier load.
            channel.Clear();

            channel.Title = XmlUtils.GetNodeValueByName(root, "title");
            channel.Link = XmlUtils.GetNodeValueByName(root, "link");
            channel.Description = XmlUtils.GetNodeValueByName(root, "description");
            channel.Language = XmlUtils.GetNodeValueByName(root, "language");
            channel.Copyright = XmlUtils.GetNodeValueByName(root, "copyright");
            channel.ManagingEditor = XmlUtils.GetNodeValueByName(root, "managingEditor");
            channel.WebMaster = XmlUtils.GetNodeValueByName(root, "webMaster");
            channel.PubDate = RssDateToDateTime(XmlUtils.GetNodeValueByName(root, "pubDate"));
            channel.LastBuildDate = RssDateToDateTime(XmlUtils.GetNodeValueByName(root, "lastBuildDate"));
            channel.Category = XmlUtils.GetNodeValueByName(root, "category");
            channel.Generator = XmlUtils.GetNodeValueByName(root, "generator");
            channel.Docs = XmlUtils.GetNodeValueByName(root, "docs");
            channel.Ttl = StringUtils.StrToIntDef(XmlUtils.GetNodeValueByName(root, "ttl"), 0);
            channel.Rating = XmlUtils.GetNodeValueByName(root, "rating");
            // SkipHours and SkipDays are each parsed as a single integer, and text that does not
            // parse gives 0.
            channel.SkipHours = StringUtils.StrToIntDef(XmlUtils.GetNodeValueByName(root, "skipHours"), 0);
            channel.SkipDays = StringUtils.StrToIntDef(XmlUtils.GetNodeValueByName(root, "skipDays"), 0);

            // Cloud, image and text input are loaded only when their element exists. Because the
            // channel was cleared above, missing parts stay in their reset state.
            XmlNode node = XmlUtils.GetNodeByName(root, "cloud");
            if (node != null) channel.Cloud.Load(this, node);

            node = XmlUtils.GetNodeByName(root, "image");
            if (node != null) channel.Image.Load(this, node);

            node = XmlUtils.GetNodeByName(root, "textInput");
            if (node != null) channel.TextInput.Load(this, node);
        }
    }

    public class Rss091XmlStorer : RssXmlPersister
    {
        /// <summary>
        /// Fixed at construction. Rss20XmlStorer reads it through the Encoding property to decide
        /// whether text is wrapped in CDATA.
        /// </summary>
        private RssTextEncoding encoding;

        public Rss091XmlStorer(RssTextEncoding encoding)
        {
            this.encoding = encoding;
        }

        /// <summary>
        /// Used for item and channel descriptions, so that a subclass can change how these are
        /// written. The other fields always go through XmlUtils.AddNodeValue.
        /// </summary>
        public virtual void AddTextValue(XmlNode root, string name, string value)
        {
            XmlUtils.AddNodeValue(root, name, value);
        }

        public override void VisitItem(RssItem item, XmlNode root)
        {
            XmlUtils.AddNodeValue(root, "title", item.Title);
            XmlUtils.AddNodeValue(root, "link", item.Link);
            AddTextValue(root, "description", item.Description);
        }

        public override void VisitItems(RssItemList itemList, XmlNode root)
        {
            foreach (RssItem item in itemList)
            {
                // Creates and appends one item element per item, in list order, before the item
                // writes its fields into it.
                XmlElement itemElem = root.OwnerDocument.CreateElement("item");
                root.AppendChild(itemElem);
                item.Save(this, itemElem);
            }
        }

        /// <summary>
        /// Left empty, so 0.91 output never contains a cloud. VisitChannel here does not create a
        /// cloud element either.
        /// </summary>
        public override void VisitCloud(RssCloud cloud, XmlNode root)
        {
        }

        public override void VisitImage(RssImage image, XmlNode root)
        {
            XmlUtils.AddNodeValue(root, "url", image.Url);
            XmlUtils.AddNodeValue(root, "title", image.Title);
            XmlUtils.AddNodeValue(root, "link", image.Link);
            // Width and height go through IntToRssValue, so 0 is written as an empty string
            // instead of "0".
            XmlUtils.AddNodeValue(root, "width", IntToRssValue(image.Width));
            XmlUtils.AddNodeValue(root, "height", IntToRssValue(image.Height));
            // Goes straight through AddNodeValue, not AddTextValue, so the image description is
            // never wrapped in CDATA.
            XmlUtils.AddNodeValue(root, "description", image.Description);
        }

        public override void VisitTextInput(RssTextInput textInput, XmlNode root)
        {
            XmlUtils.AddNodeValue(root, "title", textInput.Title);
            XmlUtils.AddNodeValue(root, "description", textInput.Description);
            XmlUtils.AddNodeValue(root, "name", textInput.Name);
            XmlUtils.AddNodeValue(root, "link", textInput.Link);
        }

        public override void VisitChannel(RssChannel channel, XmlNode root)
        {
            XmlUtils.AddNodeValue(root, "title", channel.Title);
            XmlUtils.AddNodeValue(root, "link", channel.Link);
            AddTextValue(root, "description", channel.Description);
            XmlUtils.AddNodeValue(root, "language", channel.Language);
            XmlUtils.AddNodeValue(root, "copyright", channel.Copyright);
            XmlUtils.AddNodeValue(root, "managingEditor", channel.ManagingEditor);
            XmlUtils.AddNodeValue(root, "webMaster", channel.WebMaster);
            XmlUtils.AddNodeValue(root, "pubDate", DateTimeToRssDate(channel.PubDate));
            XmlUtils.AddNodeValue(root, "lastBuildDate", DateTimeToRssDate(channel.LastBuildDate));
            XmlUtils.AddNodeValue(root, "docs", channel.Docs);
            XmlUtils.AddNodeValue(root, "rating", channel.Rating);
            XmlUtils.AddNodeValue(root, "skipHours", IntToRssValue(channel.SkipHours));
            XmlUtils.AddNodeValue(root, "skipDays", IntToRssValue(channel.SkipDays));

            // Image and text input elements are created only when these parts are not empty, and
            // they follow the channel's simple fields in this order.
            if (!channel.Image.IsEmpty)
            {
                XmlNode node = root.OwnerDocument.CreateElement("image");
                root.AppendChild(node);
                channel.Image.Save(this, node);
            }

            if (!channel.TextInput.IsEmpty)
            {
                XmlNode node = root.OwnerDocument.CreateElement("textInput");
                root.AppendChild(node);
                channel.TextInput.Save(this, node);
            }
        }

        public RssTextEncoding Encoding
        {
            get {return encoding;}
        }
    }

    public class Rss092XmlStorer : Rss091XmlStorer
    {
        public Rss092XmlStorer(RssTextEncoding encoding) : base(encoding)
        {
        }

        /// <summary>
        /// Writes the 0.91 title, link and description first, then appends each structured part
        /// whose text or main attribute is set.
        /// </summary>
        public override void VisitItem(RssItem item, XmlNode root)
        {
            base.VisitItem(item, root);

            XmlNode node;

            if (!StringUtils.IsEmpty(item.Category.Value) || !StringUtils.IsEmpty(item.Category.Domain))
            {
                node = root.OwnerDocument.CreateElement("category");
                root.AppendChild(node);
                XmlUtils.SetNodeText(node, item.Category.Value);
                XmlUtils.SetAttributeValue(node, "domain", item.Category.Domain);
            }

            if (!StringUtils.IsEmpty(item.Enclosure.Value) || !StringUtils.IsEmpty(item.Enclosure.Url))
            {
                node = root.OwnerDocument.CreateElement("enclosure");
                root.AppendChild(node);
                XmlUtils.SetNodeText(node, item.Enclosure.Value);
                XmlUtils.SetAttributeValue(node, "url", item.Enclosure.Url);
                // The length is written with ToString, so 0 becomes "0" here, unlike the
                // IntToRssValue fields.
                XmlUtils.SetAttributeValue(node, "length", item.Enclosure.Length.ToString());
                XmlUtils.SetAttributeValue(node, "type", item.Enclosure.Type);
            }

            if (!StringUtils.IsEmpty(item.Source.Value) || !StringUtils.IsEmpty(item.Source.Url))
            {
                node = root.OwnerDocument.CreateElement("source");
                root.AppendChild(node);
                XmlUtils.SetNodeText(node, item.Source.Value);
                XmlUtils.SetAttributeValue(node, "url", item.Source.Url);
            }
        }

        public override void VisitCloud(RssCloud cloud, XmlNode root)
        {
            XmlUtils.SetAttributeValue(root, "domain", cloud.Domain);
            // Goes through IntToRssValue, so a port of 0 is written as an empty string.
            XmlUtils.SetAttributeValue(root, "port", IntToRssValue(cloud.Port));
            XmlUtils.SetAttributeValue(root, "path", cloud.Path);
            XmlUtils.SetAttributeValue(root, "registerProcedure", cloud.RegisterProcedure);
            XmlUtils.SetAttributeValue(root, "protocol", cloud.Protocol);
        }

        public override void VisitChannel(RssChannel channel, XmlNode root)
        {
            // The base writes image and text input first, so the cloud element comes after them in
            // the channel.
            base.VisitChannel(channel, root);

            if (!channel.Cloud.IsEmpty)
            {
                XmlNode node = root.OwnerDocument.CreateElement("cloud");
                root.AppendChild(node);
                channel.Cloud.Save(this, node);
            }
        }
    }

    public class Rss20XmlStorer : Rss092XmlStorer
    {
        public Rss20XmlStorer(RssTextEncoding encoding) : base(encoding)
        {
        }

        public override void AddTextValue(XmlNode root, string name, string value)
        {
            // With UseCData, an empty value writes no element at all. Any other value becomes an
            // element that holds a single CDATA section, so markup in a description stays
            // unescaped.
            if (RssTextEncoding.UseCData == Encoding)
            {
                if (StringUtils.IsEmpty(value)) return;

                XmlNode element = root.OwnerDocument.CreateElement(name);
                root.AppendChild(element);
                XmlNode cdata = root.OwnerDocument.CreateCDataSection(value);
                element.AppendChild(cdata);
            }
            else
            {
                // Any other encoding falls back to the plain element from the base.
                base.AddTextValue(root, name, value);
            }
        }

        public override void VisitItem(RssItem item, XmlNode root)
        {
            base.VisitItem(item, root);

            XmlUtils.AddNodeValue(root, "author", item.Author);
            XmlUtils.AddNodeValue(root, "comments", item.Comments);
            XmlUtils.AddNodeValue(root, "pubDate", DateTimeToRssDate(item.PubDate));

            // A guid element is written only when it has a value. isPermaLink is written only when
            // false, and the loader leaves the flag unchanged when the attribute is absent.
            if (!StringUtils.IsEmpty(item.Guid.Value))
            {
                XmlNode node = root.OwnerDocument.CreateElement("guid");
                root.AppendChild(node);
                XmlUtils.SetNodeText(node, item.Guid.Value);
                if (!item.Guid.IsPermaLink) XmlUtils.SetAttributeValue(node, "isPermaLink", "false");
            }
        }

        public override void VisitChannel(RssChannel channel, XmlNode root)
        {
            base.VisitChannel(channel, root);

            // These come after everything the bases wrote, including image, text input and cloud.
            XmlUtils.AddNodeValue(root, "category", channel.Category);
            XmlUtils.AddNodeValue(root, "generator", channel.Generator);
            XmlUtils.AddNodeValue(root, "ttl", IntToRssValue(channel.Ttl));
        }
    }

    /// <summary>
    /// This component provides the abilities of MS RSS Channel to work with RSS channel.
    /// </summary>
    [ToolboxBitmap(typeof(Rss), "Rss.bmp")]
    public class Rss : Component
    {
        /// <summary>
        /// Character set read from, and written to, the XML declaration.
        /// </summary>
        string charSet;
        RssTextEncoding encoding;
        RssVersion version;
        RssItemList items;
        RssChannel channel;
        /// <summary>
        /// Set by the caller through the Http property and never disposed here.
        /// </summary>
        Http http;
        /// <summary>
        /// Created on demand by GetHttp when no Http is set. It is owned and disposed by this
        /// component.
        /// </summary>
        Http ownHttp;

        string GetRssCharSet(XmlDocument dom)
        {
            // Only a declaration that is the very first node counts. Otherwise the character set
            // is an empty string.
            if (dom.HasChildNodes && dom.FirstChild is XmlDeclaration)
            {
                return ((XmlDeclaration)dom.FirstChild).Encoding;
            }
            return string.Empty;
        }

        void SetRssCharSet(XmlDocument dom, string charSet)
        {
            // An empty character set becomes null, so the declaration is created without an
            // encoding.
            if (StringUtils.IsEmpty(charSet)) charSet = null;

            XmlDeclaration decl = dom.CreateXmlDeclaration("1.0", charSet, null);
            // The declaration has to come before the root element. In Save the root is already
            // appended, so the InsertBefore branch is taken.
            if (dom.DocumentElement != null)
            {
                dom.InsertBefore(decl, dom.DocumentElement);
            }
            else
            {
                dom.AppendChild(decl);
            }
        }

        private void DisposeOwnHttp()
        {
            if (ownHttp != null)
            {
                ownHttp.Dispose();
                // Cleared so that a later GetHttp creates a fresh object instead of reusing a
                // disposed one.
                ownHttp = null;
            }
        }

        /// <summary>
        /// Returns the Http object used by this Rss instance.
        /// If the Http property is not set, returns the internally
        /// created Http object.
        /// </summary>
        protected Http GetHttp()
        {
            // The Http property comes first, then the cached own object, and a new own object is
            // made only when neither exists.
            Http result = Http;
            if (result == null)
            {
                result = ownHttp;
                if (result == null)
                {
                    ownHttp = new Http();
                    result = ownHttp;
                }
            }
            return result;
        }

        /// <ignore />
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the internally created Http is disposed. One supplied by the caller is left
                // to its owner.
                DisposeOwnHttp();
            }
            base.Dispose(disposing);
        }

        /// <ignore />
        protected virtual RssVersion GetRssVersion(XmlNode rss)
        {
            string value = XmlUtils.GetAttributeValue(rss, "version");
            // Exact text match: "0.91" and "0.92" map to their versions, and anything else,
            // including a missing attribute, is treated as 2.0.
            if ("0.91" == value) return RssVersion.Rss091;
            else if ("0.92" == value) return RssVersion.Rss092;
            else return RssVersion.Rss20;
        }

        /// <ignore />
        protected virtual string GetRssVersionStr()
        {
            switch (Version)
            {
                case RssVersion.Rss091:
                    return "0.91";
                case RssVersion.Rss092:
                    return "0.92";
                case RssVersion.Rss20:
                    return "2.0";
                default:
                    // Enum values not listed here write an empty version attribute.
                    return string.Empty;
            }
        }

        /// <ignore />
        protected virtual RssValidator CreateValidator()
        {
            switch (Version)
            {
                case RssVersion.Rss091:
                    return new Rss091Validator();
                case RssVersion.Rss092:
                    return new Rss092Validator();
                case RssVersion.Rss20:
                    return new Rss20Validator();
                default:
                    // Enum values not listed here get no validator.
                    return null;
            }
        }

        /// <ignore />
        protected virtual RssXmlPersister CreateLoader()
        {
            // The same loader serves every version, so loading reads 2.0 fields even from a 0.91
            // feed.
            return new RssXmlLoader();
        }

        /// <ignore />
        protected virtual RssXmlPersister CreateStorer()
        {
            switch (Version)
            {
                case RssVersion.Rss091:
                    return new Rss091XmlStorer(Encoding);
                case RssVersion.Rss092:
                    return new Rss092XmlStorer(Encoding);
                case RssVersion.Rss20:
                    return new Rss20XmlStorer(Encoding);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Initializes a new instance of the Rss class
        /// </summary>
        public Rss() : base()
        {
            items = new RssItemList();
            channel = new RssChannel();
            // New instances save as RSS 2.0 until Version is changed or a loaded feed sets it.
            version = RssVersion.Rss20;
        }

        /// <summary>
        /// Downloads and processes an specified RSS channel URL into Rss object model
        /// </summary>
        /// <param name="xmlUrl">A URL that specifies the RSS feed URL to be retrieved</param>
        public void Get(string xmlUrl)
        {
            Http http = GetHttp();

            using (System.IO.Stream stream = new System.IO.MemoryStream())
            {
                // The whole response is buffered in memory. The position is reset because writing
                // left it at the end, and Load reads from the current position.
                http.Get(xmlUrl, stream);
                stream.Position = 0;
                Load(stream);
            }
        }

        /// <summary>
        /// Uploads the Rss object model to the Web server at the specified URL.
        /// </summary>
        /// <param name="xmlUrl">The URL to receive the upload.</param>
        public void Put(string xmlUrl)
        {
            Http http = GetHttp();

            using (System.IO.Stream stream = new System.IO.MemoryStream())
            {
                // Save validates first, so an invalid model throws before any upload starts. The
                // stream is then rewound so that Put sends it from the beginning.
                Save(stream);
                stream.Position = 0;
                http.Put(xmlUrl, stream);
            }
        }

        /// <summary>
        /// Loads the RSS feed data into Rss object model
        /// </summary>
        /// <param name="xmlStream">A stream where the RSS feed comes from</param>
        public void Load(Stream xmlStream)
        {
            XmlDocument dom = new XmlDocument();
            // With no resolver, external resources such as DTDs referenced by the feed are not
            // fetched.
            dom.XmlResolver = null;
            dom.Load(xmlStream);

            XmlNode root = dom.DocumentElement;
            // The root element must be named exactly "rss", or the feed is rejected.
            if (root == null || root.Name != "rss") throw new RssError("RSS format error");

            // Version and CharSet are updated before the channel element is checked, so a feed
            // with no channel still changes both before it throws.
            Version = GetRssVersion(root);
            CharSet = GetRssCharSet(dom);

            root = XmlUtils.GetNodeByName(root, "channel");
            if (root == null) throw new RssError("RSS format error");

            RssXmlPersister persist = CreateLoader();

            // The channel is loaded before the items. Both read from the channel element, because
            // items are its children.
            Channel.Load(persist, root);
            Items.Load(persist, root);
        }

        /// <summary>
        /// Saves the RSS object model to the stream
        /// </summary>
        /// <param name="xmlStream">A stream where the RSS data will be written to</param>
        public void Save(System.IO.Stream xmlStream)
        {
            // Validation runs before any XML is built, so a rule violation throws and nothing is
            // written to the stream.
            Validate();

            XmlDocument dom = new XmlDocument();
            XmlNode root = dom.CreateElement("rss");
            dom.AppendChild(root);
            // The version attribute comes from Version, so the 0.91 storer below is paired with
            // "0.91".
            XmlUtils.SetAttributeValue(root, "version", GetRssVersionStr());

            SetRssCharSet(dom, CharSet);
            
            XmlNode channelNode = dom.CreateElement("channel"); 
            root.AppendChild(channelNode);

            // The storer is chosen by Version, which decides which elements appear in the output.
            RssXmlPersister persist = CreateStorer();

            // Channel fields are written before the items, so the item elements follow the
            // channel's own elements.
            Channel.Save(persist, channelNode);
            Items.Save(persist, channelNode);

            dom.Save(xmlStream);
        }

        /// <summary>
        /// Validates RSS object model 
        /// </summary>
        public void Validate()
        {
            RssValidator validator = CreateValidator();

            // The channel is checked before the items, and the first broken rule throws.
            Channel.Validate(validator);
            Items.Validate(validator);
        }

        /// <summary>
        /// Resets the RSS object model to its original state
        /// </summary>
        public void Clear()
        {
            // Only the channel and the items are reset. Version, CharSet and Encoding keep their
            // values.
            Channel.Clear();
            Items.Clear();
        }

        /// <summary>
        /// Gets or sets RSS version
        /// </summary>
        [DefaultValue(RssVersion.Rss20)]
        public RssVersion Version
        {
            get {return version;}
            // Picks the validator and storer that Save and Validate use. Load overwrites it with
            // the version of the feed.
            set {version = value;}
        }

        /// <summary>
        /// Gets or sets a string that specifies a character set to save the RSS XML document
        /// </summary>
        [DefaultValue("")]
        public string CharSet
        {
            get {return charSet;}
            set {charSet = value;}
        }

        /// <summary>
        /// Gets or sets an encoding used to save RSS items as HTML.
        /// </summary>
        [DefaultValue(RssTextEncoding.None)]
        public RssTextEncoding Encoding
        {
            get {return encoding;}
            set {encoding = value;}
        }

        /// <summary>
        /// Gets the RSS items
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RssItemList Items
        {
            get {return items;}
        }

        /// <summary>
        /// Gets the RSS channel
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RssChannel Channel
        {
            get {return channel;}
        }

        /// <summary>
        /// Gets or sets the Http object for downloading and uploading RSS data.
        /// </summary>
        [DefaultValue(null)]
        public Http Http
        {
            get { return http; }
            set 
            {
                http = value;
                // Any own Http is disposed on every assignment, even when the new value is null.
                // GetHttp then creates a fresh one if it is needed.
                DisposeOwnHttp();
            }
        }
	}
}
