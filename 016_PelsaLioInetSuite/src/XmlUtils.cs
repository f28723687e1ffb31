using System;
using System.Collections;
using System.Xml;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Helpers for reading and writing simple XML documents (RSS, EPP).
	/// </summary>
	public sealed class XmlUtils
	{
		private XmlUtils()
		{
		}

		/// <summary>
		/// The first child element of root called name, or null.
		/// </summary>
		public static XmlNode GetNodeByName(XmlNode root, string name)
		{
			if (root == null) return null;
			foreach (XmlNode node in root.ChildNodes)
			{
				if (node.NodeType == XmlNodeType.Element && (node.Name == name || node.LocalName == name)) return node;
			}
			return null;
		}

		public static string GetNodeText(XmlNode node)
		{
			return node == null ? string.Empty : node.InnerText;
		}

		/// <summary>
		/// The text of the first child element called name; "" when there is none.
		/// </summary>
		public static string GetNodeValueByName(XmlNode root, string name)
		{
			return GetNodeText(GetNodeByName(root, name));
		}

		/// <summary>
		/// The texts of all child elements called name.
		/// </summary>
		public static string[] GetNodeValueListByName(XmlNode root, string name)
		{
			ArrayList list = new ArrayList();
			if (root != null)
			{
				foreach (XmlNode node in root.ChildNodes)
				{
					if (node.NodeType == XmlNodeType.Element && (node.Name == name || node.LocalName == name)) list.Add(node.InnerText);
				}
			}
			return (string[]) list.ToArray(typeof(string));
		}

		/// <summary>
		/// The inner XML of the first child element called name; "" when there is none.
		/// </summary>
		public static string GetNodeXmlByName(XmlNode root, string name)
		{
			XmlNode node = GetNodeByName(root, name);
			return node == null ? string.Empty : node.InnerXml;
		}

		public static string GetAttributeValue(XmlNode node, string name)
		{
			if (node == null || node.Attributes == null) return string.Empty;
			XmlAttribute attribute = node.Attributes[name];
			return attribute == null ? string.Empty : attribute.Value;
		}

		/// <summary>
		/// Sets an attribute; an empty value writes none.
		/// </summary>
		public static void SetAttributeValue(XmlNode node, string name, string value)
		{
			if (StringUtils.IsEmpty(value)) return;
			XmlAttribute attribute = node.OwnerDocument.CreateAttribute(name);
			attribute.Value = value;
			node.Attributes.SetNamedItem(attribute);
		}

		public static void SetNodeText(XmlNode node, string text)
		{
			node.InnerText = text == null ? string.Empty : text;
		}

		/// <summary>
		/// Appends a child element name holding value; an empty value adds nothing.
		/// </summary>
		public static void AddNodeValue(XmlNode root, string name, string value)
		{
			if (StringUtils.IsEmpty(value)) return;
			XmlNode node = root.OwnerDocument.CreateElement(name);
			node.InnerText = value;
			root.AppendChild(node);
		}
	}
}
