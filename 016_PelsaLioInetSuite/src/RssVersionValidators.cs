/*
 * Checks an RSS object model against the rules of one RSS version and throws RssValidateError,
 * naming the element and the field, at the first rule that is broken. The channel visit checks the
 * channel's own fields and then calls Validate on its image, its text input and, from 0.92 on, its
 * cloud, passing the same validator each time. The items visit walks the list and calls Validate
 * on each item. Version 0.91 adds length caps and a cap on the item count, 0.92 drops those and
 * checks the cloud, and 2.0 keeps the 0.92 rules but accepts more URL schemes.
 */
namespace PelsaLio.InetSuite
{
    public class Rss091Validator : RssValidator
    {
        /// <summary>
        /// Private and not virtual, so it has no effect on Rss20Validator, which derives from
        /// Rss092Validator and not from this class.
        /// </summary>
        private bool CheckUrl(string url)
        {
            return IsUrlValid(url, "http://", "ftp://");
        }

        public override void VisitItem(RssItem item)
        {
            if (StringUtils.IsEmpty(item.Title) || item.Title.Length > 100) throw new RssValidateError("item", "title");
            if (StringUtils.IsEmpty(item.Link) || item.Link.Length > 500 || !CheckUrl(item.Link)) throw new RssValidateError("item", "link");
            // Description is optional, and its cap applies only when it is present.
            if (!StringUtils.IsEmpty(item.Description) && (item.Description.Length > 500)) throw new RssValidateError("item", "description");
        }

        public override void VisitItems(RssItemList itemList)
        {
            // At most 15 items are allowed, so a list of 16 throws before any single item is
            // checked.
            if (itemList.Count > 15) throw new RssValidateError("items", "count");

            foreach (RssItem item in itemList)
            {
                item.Validate(this);
            }
        }

        /// <summary>
        /// Left empty, so a cloud is never checked under 0.91. VisitChannel here does not call
        /// Cloud.Validate either.
        /// </summary>
        public override void VisitCloud(RssCloud cloud)
        {
        }

        public override void VisitImage(RssImage image)
        {
            // An empty image is optional and is skipped. A non-empty one must have a url, a title
            // and a link.
            if (image.IsEmpty) return;

            if (StringUtils.IsEmpty(image.Url) || image.Url.Length > 500 || !CheckUrl(image.Url)) throw new RssValidateError("image", "url");
            if (StringUtils.IsEmpty(image.Title) || image.Title.Length > 100) throw new RssValidateError("image", "title");
            if (StringUtils.IsEmpty(image.Link) || image.Link.Length > 500 || !CheckUrl(image.Link)) throw new RssValidateError("image", "link");
            // Zero means the size is unset and is accepted. Any other width must fall in 1..144
            // and any other height in 1..400, so 145 or -1 throws.
            if (image.Width != 0 && (image.Width < 0 || image.Width > 144)) throw new RssValidateError("image", "width");
            if (image.Height != 0 && (image.Height < 0 || image.Height > 400)) throw new RssValidateError("image", "height");
            if (!StringUtils.IsEmpty(image.Description) && (image.Description.Length > 100)) throw new RssValidateError("image", "description");
        }

        public override void VisitTextInput(RssTextInput textInput)
        {
            // An empty text input is skipped. Otherwise all four fields are required, and the name
            // is capped at 20 characters.
            if (textInput.IsEmpty) return;

            if (StringUtils.IsEmpty(textInput.Title) || textInput.Title.Length > 100) throw new RssValidateError("textInput", "title");
            if (StringUtils.IsEmpty(textInput.Description) || textInput.Description.Length > 500) throw new RssValidateError("textInput", "description");
            if (StringUtils.IsEmpty(textInput.Name) || textInput.Name.Length > 20) throw new RssValidateError("textInput", "name");
            if (StringUtils.IsEmpty(textInput.Link) || textInput.Link.Length > 500 || !CheckUrl(textInput.Link)) throw new RssValidateError("textInput", "link");
        }

        public override void VisitChannel(RssChannel channel)
        {
            // Title, link, description and language are required. The other text fields are
            // optional, but each is length-capped when present.
            if (StringUtils.IsEmpty(channel.Title) || channel.Title.Length > 100) throw new RssValidateError("channel", "title");
            if (StringUtils.IsEmpty(channel.Link) || channel.Link.Length > 500  || !CheckUrl(channel.Link)) throw new RssValidateError("channel", "link");
            if (StringUtils.IsEmpty(channel.Description) || channel.Description.Length > 500) throw new RssValidateError("channel", "description");
            if (StringUtils.IsEmpty(channel.Language) || channel.Language.Length > 20) throw new RssValidateError("channel", "language");
            if (!StringUtils.IsEmpty(channel.Copyright) && (channel.Copyright.Length > 100)) throw new RssValidateError("channel", "copyright");
            if (!StringUtils.IsEmpty(channel.ManagingEditor) && (channel.ManagingEditor.Length > 100)) throw new RssValidateError("channel", "managingEditor");
            if (!StringUtils.IsEmpty(channel.WebMaster) && (channel.WebMaster.Length > 100)) throw new RssValidateError("channel", "webMaster");
            if (!StringUtils.IsEmpty(channel.Docs) && (channel.Docs.Length > 500)) throw new RssValidateError("channel", "docs");
            if (!StringUtils.IsEmpty(channel.Rating) && (channel.Rating.Length > 500)) throw new RssValidateError("channel", "rating");
            // A SkipHours of 0 means unset. Any other value must fall in 1..24, so 25 throws.
            if (channel.SkipHours != 0 && (channel.SkipHours < 1 || channel.SkipHours > 24)) throw new RssValidateError("channel", "skipHours");

            // Nested parts are checked after the channel's own fields, so a bad channel title is
            // reported before a bad image.
            channel.Image.Validate(this);
            channel.TextInput.Validate(this);
        }
    }

    public class Rss092Validator : RssValidator
    {
        /// <summary>
        /// Virtual so that Rss20Validator can accept more schemes. Every link and URL check in this
        /// class goes through it.
        /// </summary>
        protected virtual bool CheckUrl(string url)
        {
            return IsUrlValid(url, "http://", "ftp://");
        }

        public override void VisitItem(RssItem item)
        {
            // An item needs a title or a description. It throws only when both are empty, and the
            // error then names "title".
            if (StringUtils.IsEmpty(item.Title) && StringUtils.IsEmpty(item.Description)) throw new RssValidateError("item", "title");
        }

        public override void VisitItems(RssItemList itemList)
        {
            // Unlike 0.91, there is no cap on the number of items.
            foreach (var item in itemList)
            {
                item.Validate(this);
            }
        }

        public override void VisitCloud(RssCloud cloud)
        {
            // A cloud that is not empty must have all five fields set, and a port of 0 counts as
            // missing.
            if (cloud.IsEmpty) return;

            if (StringUtils.IsEmpty(cloud.Domain)) throw new RssValidateError("cloud", "domain");
            if (cloud.Port == 0) throw new RssValidateError("cloud", "port");
            if (StringUtils.IsEmpty(cloud.Path)) throw new RssValidateError("cloud", "path");
            if (StringUtils.IsEmpty(cloud.RegisterProcedure)) throw new RssValidateError("cloud", "registerProcedure");
            if (StringUtils.IsEmpty(cloud.Protocol)) throw new RssValidateError("cloud", "protocol");
        }

        public override void VisitImage(RssImage image)
        {
            if (image.IsEmpty) return;

            // Uses the same required fields and size ranges as 0.91, but with no length caps and
            // no check on the image description.
            if (StringUtils.IsEmpty(image.Url) || !CheckUrl(image.Url)) throw new RssValidateError("image", "url");
            if (StringUtils.IsEmpty(image.Title)) throw new RssValidateError("image", "title");
            if (StringUtils.IsEmpty(image.Link) || !CheckUrl(image.Link)) throw new RssValidateError("image", "link");
            if (image.Width != 0 && (image.Width < 0 || image.Width > 144)) throw new RssValidateError("image", "width");
            if (image.Height != 0 && (image.Height < 0 || image.Height > 400)) throw new RssValidateError("image", "height");
        }

        public override void VisitTextInput(RssTextInput textInput)
        {
            if (textInput.IsEmpty) return;

            if (StringUtils.IsEmpty(textInput.Title)) throw new RssValidateError("textInput", "title");
            if (StringUtils.IsEmpty(textInput.Description)) throw new RssValidateError("textInput", "description");
            if (StringUtils.IsEmpty(textInput.Name)) throw new RssValidateError("textInput", "name");
            if (StringUtils.IsEmpty(textInput.Link) || !CheckUrl(textInput.Link)) throw new RssValidateError("textInput", "link");
        }

        public override void VisitChannel(RssChannel channel)
        {
            if (StringUtils.IsEmpty(channel.Title)) throw new RssValidateError("channel", "title");
            if (StringUtils.IsEmpty(channel.Link) || !CheckUrl(channel.Link)) throw new RssValidateError("channel", "link");
            if (StringUtils.IsEmpty(channel.Description)) throw new RssValidateError("channel", "description");
            // Uses the same 1..24 range for SkipHours as 0.91, with 0 meaning unset.
            if (channel.SkipHours != 0 && (channel.SkipHours < 1 || channel.SkipHours > 24)) throw new RssValidateError("channel", "skipHours");

            // Cloud, image and text input are each checked after the channel fields, and each
            // returns early when empty.
            channel.Cloud.Validate(this);
            channel.Image.Validate(this);
            channel.TextInput.Validate(this);
        }
    }

    public class Rss20Validator : Rss092Validator
    {
        protected override bool CheckUrl(string url)
        {
            return IsUrlValid(url, "http://", "ftp://", "https://", "news://");
        }
    }
}
