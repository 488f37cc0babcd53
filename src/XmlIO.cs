using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    /// <summary>
    /// XML helpers. Elements are found by their local name, without prefix. New elements take
    /// the namespace of their parent, so that no xmlns="" appears.
    /// </summary>
    public static class XmlIO
    {
        /// <summary>
        /// A document with a UTF-8 declaration and the root element &lt;root xmlns="ns"&gt; as its
        /// last child.
        /// </summary>
        public static XmlDocument CreateXmlDocument(string root, string ns)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            doc.AppendChild(doc.CreateElement(root, ns));
            return doc;
        }

        /// <summary>
        /// Appends a child element with the text (none when "") and returns it. The flag is
        /// passed by the callers; the node is built the same either way.
        /// </summary>
        public static XmlNode AppendNode(XmlNode parent, string name, string text, bool flag)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement node = doc.CreateElement(name, parent.NamespaceURI);
            if (!string.IsNullOrEmpty(text))
                node.InnerText = text;
            parent.AppendChild(node);
            return node;
        }

        /// <summary>
        /// As AppendNode, with the attributes in the order of the dictionary.
        /// </summary>
        public static XmlNode AppendNodeWithAttr(XmlNode parent, string name, string text, Dictionary<string, string> attrs, bool flag)
        {
            XmlNode node = AppendNode(parent, name, text, flag);
            foreach (KeyValuePair<string, string> attr in attrs)
                AppendAttr(node, attr.Key, attr.Value);
            return node;
        }

        /// <summary>
        /// Sets the attribute, adding it when it is missing.
        /// </summary>
        public static void AppendAttr(XmlNode node, string name, string value)
        {
            ((XmlElement)node).SetAttribute(name, value);
        }

        /// <summary>
        /// The text of the document with its declaration and without byte-order mark.
        /// </summary>
        public static string AsString(XmlDocument doc)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    doc.Save(writer);
                return new UTF8Encoding(false).GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// The first direct child element of that name, or null.
        /// </summary>
        public static XmlNode ChildByName(XmlNode node, string name)
        {
            if (node == null)
                return null;
            foreach (XmlNode child in node.ChildNodes)
                if (child.NodeType == XmlNodeType.Element && child.LocalName == name)
                    return child;
            return null;
        }

        /// <summary>
        /// The first element of that name anywhere in the document, or null.
        /// </summary>
        public static XmlNode GetXmlNode(XmlDocument doc, string name)
        {
            List<XmlElement> list = ElementsByName(doc, name);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The parsed text; an empty document when the text is empty or not XML.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromString(string xml)
        {
            XmlDocument doc = new XmlDocument();
            if (string.IsNullOrEmpty(xml))
                return doc;
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException)
            {
                doc = new XmlDocument();
            }
            return doc;
        }

        /// <summary>
        /// Every element of that name in document order, numbered from 0, each mapped from the
        /// names of its direct child elements to their inner texts (the first of a repeated name
        /// wins).
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> GetXmlNodeListByName(string xml, string name)
        {
            Dictionary<int, Dictionary<string, string>> result = new Dictionary<int, Dictionary<string, string>>();
            foreach (XmlElement element in ElementsByName(GetXmlDocumentFromString(xml), name))
            {
                Dictionary<string, string> children = new Dictionary<string, string>();
                foreach (XmlNode child in element.ChildNodes)
                    if (child.NodeType == XmlNodeType.Element && !children.ContainsKey(child.LocalName))
                        children.Add(child.LocalName, child.InnerText);
                result.Add(result.Count, children);
            }
            return result;
        }

        /// <summary>
        /// The attributes of the node, name to value.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(XmlNode node)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (node.Attributes != null)
                foreach (XmlAttribute attr in node.Attributes)
                    dic[attr.Name] = attr.Value;
            return dic;
        }

        /// <summary>
        /// The id attributes of the elements of that name, in document order.
        /// </summary>
        public static List<string> GetIdList(string xml, string name)
        {
            return GetIdList(GetXmlDocumentFromString(xml), name);
        }

        public static List<string> GetIdList(XmlDocument doc, string name)
        {
            List<string> ids = new List<string>();
            foreach (XmlElement element in ElementsByName(doc, name))
                if (element.HasAttribute("id"))
                    ids.Add(element.GetAttribute("id"));
            return ids;
        }

        /// <summary>
        /// A new envelope document holding a copy of the element of that name whose id is id
        /// (the first such element when id is ""), as text; "" when there is none.
        /// </summary>
        public static string CreateXmlFromNode(XmlDocument src, string envelope, string ns, string name, string id)
        {
            foreach (XmlElement element in ElementsByName(src, name))
            {
                if (id != "" && element.GetAttribute("id") != id)
                    continue;
                XmlDocument doc = CreateXmlDocument(envelope, ns);
                doc.DocumentElement.AppendChild(doc.ImportNode(element, true));
                return AsString(doc);
            }
            return "";
        }

        /// <summary>
        /// Appends copies of the elements of that name found in the text under the root of
        /// target; nothing when there are none or the text is not XML.
        /// </summary>
        public static void AppendNodeToDoc(XmlDocument target, string xml, string name)
        {
            foreach (XmlElement element in ElementsByName(GetXmlDocumentFromString(xml), name))
                target.DocumentElement.AppendChild(target.ImportNode(element, true));
        }

        // ---- Update: between controls and XML; nothing happens when the node is null.

        public static void Update(TextBox tb, XmlNode node)
        {
            if (node == null) return;
            tb.Text = node.InnerText;
        }

        public static void Update(CheckBox cb, XmlNode node)
        {
            if (node == null) return;
            cb.Checked = node.InnerText == "true";
        }

        /// <summary>
        /// Checked from the attribute named by the box's Tag.
        /// </summary>
        public static void Update(CheckBox cb, XmlAttributeCollection attrs)
        {
            if (attrs == null) return;
            XmlAttribute attr = attrs[cb.Tag.ToString()];
            if (attr == null) return;
            cb.Checked = attr.Value == "true";
        }

        public static void Update(XmlAttributeCollection attrs, TextBox tb, string attr)
        {
            if (attrs == null) return;
            SetAttr(attrs, attr, tb.Text);
        }

        /// <summary>
        /// The attribute becomes "true" or "false"; the box's Tag names it when attr is "".
        /// </summary>
        public static void Update(XmlAttributeCollection attrs, CheckBox cb, string attr)
        {
            if (attrs == null) return;
            SetAttr(attrs, attr == "" ? cb.Tag.ToString() : attr, cb.Checked ? "true" : "false");
        }

        public static void Update(XmlNode node, TextBox tb)
        {
            if (node == null) return;
            node.InnerText = tb.Text;
        }

        public static void Update(XmlNode node, CheckBox cb)
        {
            if (node == null) return;
            node.InnerText = cb.Checked ? "true" : "false";
        }

        // ---- helpers

        /// <summary>
        /// Sets the attribute; a missing one is added when the collection has another attribute
        /// to take the owner element from.
        /// </summary>
        private static void SetAttr(XmlAttributeCollection attrs, string name, string value)
        {
            XmlAttribute attr = attrs[name];
            if (attr != null)
                attr.Value = value;
            else if (attrs.Count > 0)
                attrs[0].OwnerElement.SetAttribute(name, value);
        }

        /// <summary>
        /// The elements of that local name below node, in document order.
        /// </summary>
        private static List<XmlElement> ElementsByName(XmlNode node, string name)
        {
            List<XmlElement> list = new List<XmlElement>();
            CollectElements(node, name, list);
            return list;
        }

        private static void CollectElements(XmlNode node, string name, List<XmlElement> list)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                if (child.LocalName == name)
                    list.Add((XmlElement)child);
                CollectElements(child, name, list);
            }
        }
    }
}
