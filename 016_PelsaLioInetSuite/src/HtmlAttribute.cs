namespace PelsaLio.InetSuite
{
	using System;
	using System.Collections;
	using System.Globalization;

	/// <summary>
	/// One attribute of a tag.
	/// </summary>
	public class HtmlAttribute
	{
		private string name;
		private string attributeValue;

		public HtmlAttribute(string name, string attributeValue, HtmlTag tag, int innerTextPos)
		{
			this.name = name;
			this.attributeValue = attributeValue;
		}

		public string Name
		{
			get { return name; }
		}

		public string Value
		{
			get { return attributeValue; }
		}
	}

	/// <summary>
	/// The attributes of a tag.
	/// </summary>
	public class HtmlAttributeList : CollectionBase
	{
		public HtmlAttribute this[int index]
		{
			get { return (HtmlAttribute) InnerList[index]; }
		}

		public void AddAttribute(HtmlAttribute attribute)
		{
			InnerList.Add(attribute);
		}

		/// <summary>
		/// The first attribute called name (any case), or null.
		/// </summary>
		public HtmlAttribute AttributeByName(string name)
		{
			foreach (HtmlAttribute attribute in InnerList)
			{
				if (string.Compare(attribute.Name, name, true, CultureInfo.InvariantCulture) == 0) return attribute;
			}
			return null;
		}

		/// <summary>
		/// The value of the attribute called name; "" when the tag has none.
		/// </summary>
		public string AttributeValue(string name)
		{
			HtmlAttribute attribute = AttributeByName(name);
			return attribute == null ? string.Empty : attribute.Value;
		}
	}
}
