/*
 * Reads and writes key/value pairs kept as add elements in an XML settings file, whose full path
 * is built from a folder and a file name. Every public call reloads the file from disk, writing a
 * skeleton configuration/appSettings file first if none exists. It then finds the section node by
 * its XPath, acts on the matching add element, and saves any change straight away with indented
 * formatting. A missing section throws, while failures during lookup or save are logged and
 * returned as false or an empty string. GetValue adds an empty entry for an unknown key, so a read
 * can rewrite the file.
 */
using System;
using System.IO;
using System.Xml;
using log4net;

namespace belmeTix.Mobile.Common {
    /// <summary>
    /// This class will allow you to read and write to various settings files.  The settings
    /// MUST be found in the XML in the pattern of:
    /// 
    /// &lt;add key='SomeKeyHere' value='Some-Value-Here' /&gt;
    /// 
    /// </summary>
    public class AppConfigReaderWriter {
        private string ConfigNodeName;
        /// <summary>
        /// Overwritten by every public call with the section node from the document just loaded; it
        /// is never reused across calls.
        /// </summary>
        private XmlNode node;

        public bool SetValue(string key, string value) {
            XmlDocument xmlDoc = new XmlDocument();

            // Loading happens outside the try block, so an unreadable or malformed file throws to
            // the caller instead of returning false.
            loadConfigDoc(xmlDoc);

            node = xmlDoc.SelectSingleNode(ConfigNodeName);
            if (node == null) {
                throw new InvalidOperationException("Configuration section not found");
            }

            try {
                // The leading "//" searches the whole document, not only the section node, so an
                // existing entry anywhere is updated; a new entry is always appended directly
                // under the section node.
                XmlElement xmlElement = (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']");
                if (xmlElement != null) {
                    xmlElement.SetAttribute("value", value);
                    saveXMLDoc(xmlDoc, path);
                    return true;
                }
                else {
                    XmlElement newElement = xmlDoc.CreateElement("add");
                    newElement.SetAttribute("key", key);
                    newElement.SetAttribute("value", value);
                    node.AppendChild(newElement);
                    saveXMLDoc(xmlDoc, path);
                    return true;
                }
            }
            catch (Exception e) {
                log.Error("SetValue", e);
                return false;
            }
        }

        public string GetValue(string key) {
            XmlDocument xmlDoc = new XmlDocument();
            loadConfigDoc(xmlDoc);

            node = xmlDoc.SelectSingleNode(ConfigNodeName);
            if (node == null) {
                throw new InvalidOperationException("Configuration section not found");
            }

            try {
                XmlElement xmlElement = (XmlElement)node.SelectSingleNode("//add[@key='" + key + "']");
                if (xmlElement != null) {
                    return xmlElement.GetAttribute("value");
                }
                else {
                    // Creating the missing key calls SetValue, which loads and saves the file
                    // again, so later reads of the same key find the stored empty value.
                    SetValue(key, "");
                    return "";
                }


            }
            catch (Exception e) {
                log.Error("GetValue", e);
                return "";
            }

        }

        /// <summary>
        /// Overwrites the file at path with the whole document and rethrows any failure after
        /// logging it.
        /// </summary>
        private static void saveXMLDoc(XmlDocument doc, string path) {
            try {
                XmlTextWriter xtw = new XmlTextWriter(path, null);
                xtw.Formatting = Formatting.Indented;

                doc.WriteTo(xtw);
                xtw.Flush();
                xtw.Close();
            }
            catch (Exception e) {
                log.Error("saveXMLDoc", e);
                throw;
            }
        }

        public string docName = string.Empty;
        private string path = string.Empty;

        /// <summary>
        /// ConfigNodeName is an XPath expression for the section. For example, a folder "\Data" and
        /// a document name "app.xml" give the path "\Data\app.xml".
        /// </summary>
        public AppConfigReaderWriter(string docName, string overridePath, string ConfigNodeName) {
            this.ConfigNodeName = ConfigNodeName;
            this.docName = docName;

            if (string.IsNullOrEmpty(overridePath)) {
                throw new ArgumentException("You must specify a path.", "overridePath");
            }

            path = overridePath + "\\" + docName;

        }
        /// <summary>
        /// Uses the root configuration element as the section.
        /// </summary>
        public AppConfigReaderWriter(string docName, string overridePath) : this(docName, overridePath, "//configuration") { }

        /// <summary>
        /// An unknown key leaves element null, and the resulting exception is caught below, so the
        /// method returns false and the file is not rewritten.
        /// </summary>
        public bool removeElement(string elementKey) {
            try {
                XmlDocument xmlDoc = new XmlDocument();

                loadConfigDoc(xmlDoc);

                node = xmlDoc.SelectSingleNode(ConfigNodeName);

                if (node == null) {
                    throw new InvalidOperationException("Configuration section not found");
                }
                // The entry may sit below the section node rather than directly in it, so it is
                // removed from its own parent.
                XmlNode element = node.SelectSingleNode("//add[@key='" + elementKey + "']");
                element.ParentNode.RemoveChild(element);

                saveXMLDoc(xmlDoc, path);
                return true;
            }
            catch (Exception e) {
                log.Error("removeElement", e);
                return false;
            }

        }

        private XmlDocument loadConfigDoc(XmlDocument cfgDoc) {
            if (!File.Exists(path)) {
                WriteNewFile();
            }

            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // file.
            cfgDoc.XmlResolver = null;
            cfgDoc.Load(path);
            return cfgDoc;
        }

        /// <summary>
        /// Always overwrites the file. A failure is only logged, so the Load that follows in
        /// loadConfigDoc is where the caller sees the error.
        /// </summary>
        public void WriteNewFile() {
            StreamWriter fs = null;
            try {
                fs = new StreamWriter(path, false); ;
                XmlTextWriter w = new XmlTextWriter(fs);
                w.QuoteChar = '"';
                w.WriteStartDocument();
                w.WriteStartElement("configuration");
                w.WriteStartElement("appSettings");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
                w.Flush();
                w.Close();

            }
            catch (Exception e) {
                log.Error("WriteNewFile", e);
                if (fs != null) {
                    fs.Flush();
                    fs.Close();
                }
            }
        }
        private static readonly ILog log = LogManager.GetLogger(typeof(AppConfigReaderWriter));
    }
}
