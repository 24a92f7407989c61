// Stand-in for the Android platform (Android.Util): nothing here has Android.
// The attributes of one element of a layout or menu XML file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    public partial interface IAttributeSet
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        string GetAttributeValue(string namespaceURI, string name);
    }

    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        private readonly List<XAttribute> _attributes;
        private readonly ResourceTable _table;

        internal XmlAttributeSet(XElement element, ResourceTable table)
        {
            _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
            _table = table;
            // IXmlLineInfo gives 0 here unless the XML was loaded with LoadOptions.SetLineInfo.
            LineNumber = ((IXmlLineInfo)element).LineNumber;
        }

        internal int LineNumber { get; }

        public int AttributeCount => _attributes.Count;

        public string GetAttributeName(int index)
        {
            return _attributes[index].Name.LocalName;
        }

        public string GetAttributeValue(int index)
        {
            return _attributes[index].Value;
        }

        public string GetAttributeValue(string namespaceURI, string name)
        {
            return _attributes.FirstOrDefault(a => a.Name.LocalName == name && (namespaceURI == null || a.Name.NamespaceName == namespaceURI))?.Value;
        }

        internal string GetAndroidValue(string name)
        {
            return GetAttributeValue(AndroidNamespace, name);
        }

        /// <summary>The id an "@+id/name" or "@id/name" attribute names, or -1 (no id).</summary>
        internal int GetId(string name)
        {
            var value = GetAndroidValue(name);
            if (value == null)
                return -1;

            return _table.IdOrNew(value.Substring(value.IndexOf('/') + 1));
        }

        /// <summary>The resource an "@type/name" attribute (in any namespace) names, or 0.</summary>
        internal int GetResource(string name)
        {
            var value = GetAttributeValue(null, name);
            if (value == null || !value.StartsWith("@", StringComparison.Ordinal))
                return 0;

            var slash = value.IndexOf('/');
            return _table.IdOf(value.Substring(1, slash - 1), value.Substring(slash + 1));
        }
    }
}
