/*
 * XmlSerializer mapping for the Atom feed of doctors. Feed lists the entries, Content carries the
 * properties element from the OData metadata namespace, and Inline holds a feed nested inside
 * another element, so a feed can recur at deeper levels. The members are public fields, which
 * XmlSerializer fills the same way it fills properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PatientsCore.Rest.DoctorsAroundMe.Doctors
{
    [XmlRoot(ElementName = "feed", Namespace = "http://www.w3.org/2005/Atom")]
    public class Feed
    {
        [XmlElement(ElementName = "entry", Namespace = "http://www.w3.org/2005/Atom")]
        public List<Entry> Entry;
    }

    [XmlRoot(ElementName = "title", Namespace = "http://www.w3.org/2005/Atom")]
    public class Title
    {
        [XmlAttribute(AttributeName = "type")]
        public string Type;
        /// <summary>
        /// The element's text goes to Text and its type attribute goes to Type: for example,
        /// &lt;title type="text"&gt;abc&lt;/title&gt; gives Type "text" and Text "abc".
        /// </summary>
        [XmlText]
        public string Text;
    }

    [XmlRoot(ElementName = "content", Namespace = "http://www.w3.org/2005/Atom")]
    public class Content
    {
        [XmlElement(ElementName = "properties", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
        public Properties Properties;
        [XmlAttribute(AttributeName = "type")]
        public string Type;
    }

    [XmlRoot(ElementName = "inline", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
    public class Inline
    {
        [XmlElement(ElementName = "feed", Namespace = "http://www.w3.org/2005/Atom")]
        public Feed Feed;
    }
}
