using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace PD.Terminal.Util
{
    /// <summary>
    /// The settings pages' saved field values, kept per tag in PandaConfig.xml in the program's folder.
    /// </summary>
    public class UtilConfigHelper
    {
        private static string ConfigFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PandaConfig.xml"); }
        }

        /// <summary>
        /// The values saved under the tag, by field name; empty for an unknown tag.
        /// </summary>
        public static Hashtable getConfigItemAsHash(string tag)
        {
            Hashtable hash = new Hashtable();
            XElement item = findItem(load(), tag);
            if (item == null) return hash;
            foreach (XElement value in item.Elements("value"))
            {
                hash[(string)value.Attribute("key")] = value.Value;
            }
            return hash;
        }

        /// <summary>
        /// Saves the values under the tag; values saved before under other field names stay.
        /// </summary>
        public static void saveConfigItem(string tag, Hashtable values)
        {
            XDocument document = load();
            XElement item = findItem(document, tag);
            if (item == null)
            {
                item = new XElement("item", new XAttribute("tag", tag));
                document.Root.Add(item);
            }
            foreach (DictionaryEntry entry in values)
            {
                XElement value = item.Elements("value").FirstOrDefault(e => (string)e.Attribute("key") == entry.Key.ToString());
                if (value == null)
                {
                    value = new XElement("value", new XAttribute("key", entry.Key.ToString()));
                    item.Add(value);
                }
                value.Value = entry.Value == null ? "" : entry.Value.ToString();
            }
            // Line breaks in values are written as character references, so they come back as they were.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.NewLineHandling = NewLineHandling.Entitize;
            using (XmlWriter writer = XmlWriter.Create(ConfigFile, settings))
            {
                document.Save(writer);
            }
        }

        private static XDocument load()
        {
            if (!File.Exists(ConfigFile)) return new XDocument(new XElement("config"));
            return XDocument.Load(ConfigFile, LoadOptions.PreserveWhitespace);
        }

        private static XElement findItem(XDocument document, string tag)
        {
            return document.Root.Elements("item").FirstOrDefault(e => (string)e.Attribute("tag") == tag);
        }
    }
}
