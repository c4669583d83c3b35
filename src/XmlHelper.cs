/*
 * Small XML read and write helpers that do not throw on bad arguments. The readers return an empty
 * string for a null node, an empty name or a missing target. The writers do nothing when the
 * document, node or name is missing. SpellLevel's ToXml and LoadFromXml use them for every
 * attribute and child element.
 */
using System;
using System.Xml;

namespace BelveZa.CombatGrid
{
    internal static class XmlHelper
    {
        public static string GetValue(XmlNode node, string xpath)
        {
            if (node == null || xpath == null || xpath.Length == 0)
            {
                return String.Empty;
            }

            // SelectSingleNode returns null when nothing matches, and the resulting
            // NullReferenceException becomes an empty string. An invalid XPath expression still
            // throws.
            try
            {
                string value = node.SelectSingleNode(xpath).InnerText;
                return (value == null ? String.Empty : value);
            }
            catch (NullReferenceException)
            {
                return String.Empty;
            }
        }

        public static string GetAttribute(XmlNode node, string attribute)
        {
            if (node == null || attribute == null || attribute.Length == 0)
            {
                return String.Empty;
            }

            // Attributes is null for non-element nodes, and the indexer returns null for an absent
            // name; both cases end as an empty string here.
            try
            {
                string value = node.Attributes[attribute].InnerText;
                return (value == null ? String.Empty : value);
            }
            catch (NullReferenceException)
            {
                return String.Empty;
            }
        }

        public static void AppendAttribute(
            XmlDocument doc,
            XmlNode node,
            string name,
            string value)
        {
            if (doc == null || node == null || name == null || name.Length == 0)
            {
                return;
            }
            if (value == null)
            {
                value = String.Empty;
            }

            // The attribute is created by doc, so node is expected to belong to that same
            // document.
            XmlAttribute attribute = doc.CreateAttribute(name);
            attribute.InnerText = value;
            node.Attributes.Append(attribute);
        }

        public static void AppendChildTextNode(
            XmlDocument doc,
            XmlNode node,
            string name,
            string value)
        {
            XmlHelper.AppendChildTextNode(doc, node, name, value, false);
        }

        public static void AppendChildTextNode(
            XmlDocument doc,
            XmlNode node,
            string name,
            string value,
            bool setInnerXml)
        {
            if (doc == null || node == null || name == null || name.Length == 0)
            {
                return;
            }
            if (value == null)
            {
                value = string.Empty;
            }

            XmlElement element = doc.CreateElement(name);
            // With setInnerXml the value is parsed as markup, and malformed text throws
            // XmlException. Otherwise the value is escaped and stored as plain text, which is what
            // the four-argument overload uses.
            if (setInnerXml)
            {
                element.InnerXml = value;
            }
            else
            {
                element.InnerText = value;
            }
            node.AppendChild(element);
        }
    }
}
