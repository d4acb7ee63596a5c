/*
 * Keeps one element per user in users.xml in the working directory and stores named string values
 * as attributes on it. The constructor creates the file and the user's element if either is
 * missing. GetValue then reads one attribute of that element, and UpdateValue writes one and saves
 * the whole document.
 */
using System;
using System.IO;
using System.Xml;

namespace MainForm.Helper
{
    public class XMLHelper
    {
        private const String xmlName = "users.xml";

        private XmlDocument xml;
        private XmlElement node;

        public XMLHelper(String user)
        {
            // The prefix keeps element names from starting with a digit, which XML forbids; for
            // example, user "42" becomes element "ID42".
            user = "ID" + user;
            xml = new XmlDocument();
            xml.XmlResolver = null;
            if (!File.Exists(xmlName))
            {
                XmlElement root = xml.CreateElement("YJKUser");
                xml.AppendChild(root);
                xml.Save(xmlName);
            }
            xml.Load(xmlName);
            // The first child node is cast to the root element, which only holds while nothing
            // comes before the root, as in a file this class saved.
            XmlElement rt = (XmlElement)xml.ChildNodes[0];
            node = null;
            for (int x = 0; x < rt.ChildNodes.Count; x++)
            {
                // Elements are matched by name and the first match wins, so any later duplicate
                // element is never used.
                if (user == rt.ChildNodes[x].Name)
                {
                    node = (XmlElement)rt.ChildNodes[x];
                    break;
                }
            }
            if (node == null)
            {
                // New users get five update-time attributes, all set to the same fixed starting
                // timestamp, and the file is saved at once.
                node = xml.CreateElement(user);
                node.SetAttribute("tblCollectUpdateTime", "2014-08-05 10:20:22");
                node.SetAttribute("tblFinishedUpdateTime", "2014-08-05 10:20:22");
                node.SetAttribute("tblWrongUpdateTime", "2014-08-05 10:20:22");
                node.SetAttribute("tblExamUpdateTime", "2014-08-05 10:20:22");
                node.SetAttribute("tblAnswerRecTime", "2014-08-05 10:20:22");
                rt.AppendChild(node);
                xml.Save(xmlName);
            }
        }

        public String GetValue(String key)
        {
            // XmlElement.GetAttribute returns an empty string when the attribute is absent.
            return node.GetAttribute(key);
        }
        public void UpdateValue(String key, String value)
        {
            node.SetAttribute(key, value);
            xml.Save(xmlName);
        }
    }
}
