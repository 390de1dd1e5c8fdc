/*
 * Holds string settings by key and maps them to and from XML as child elements that carry key and
 * value attributes, under an appSettings root. ReadXml fills the dictionary from the reader, the
 * indexer reads and writes it, and WriteXml writes one add element per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RALVAVEX.Utility.Helpers
{
    /// <summary>
    /// app设置
    /// </summary>
    [Serializable]
    [XmlRoot("appSettings")]
    public class AppSetting : IXmlSerializable
    {
        /// <summary>
        /// app设置配置
        /// </summary>
        readonly Dictionary<string, string> properties = [];
        /// <summary>
        /// Returns null for a missing key instead of throwing; the setter adds a new key or
        /// overwrites an existing one.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (properties.ContainsKey(key))
                {
                    return properties[key];
                }
                return null;
            }
            set
            {
                properties[key] = value;
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // A self-closing root has no children.
            if (!reader.IsEmptyElement)
            {
                // If the input ends here, the method returns without the final Read below.
                if (!reader.Read())
                {
                    return;
                } 

                // Every branch ends in Skip, so each pass moves past one child node until the
                // root's end tag is reached.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.NodeType == XmlNodeType.Comment)
                    {
                        reader.Skip();
                        continue;
                    }

                    // Any element name is accepted; nodes without a non-blank key attribute, such
                    // as whitespace text, are skipped.
                    string key = reader.GetAttribute("key");
                     
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        reader.Skip();
                        continue;
                    }

                    string value = reader.GetAttribute("value");
                    // Add throws if the same key appears twice, and a missing value attribute is
                    // stored as null.
                    properties.Add(key, value);
                    reader.Skip();
                }
            }
            // Moves past the root's closing tag, or the self-closing root, so the caller goes on from
            // the next node.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (string key in properties.Keys)
            {
                writer.WriteStartElement("add");
                writer.WriteAttributeString("key", key);
                writer.WriteAttributeString("value", this[key]);
                writer.WriteEndElement();
            }
        }
    }
}
