/*
 * Maps the XML of an Atom feed entry in OData form onto plain public fields for XmlSerializer.
 * Entry holds the Atom id, title, updated stamp, category, links and content, while Properties
 * holds the data-service values of one record. Element and attribute names plus namespaces must
 * match the payload exactly, or the member is silently left at its default. Every Properties value
 * is kept as a string, so numbers such as coordinates and distances are parsed, if at all, by
 * whoever reads them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace PatientsCore.Rest.DoctorsAroundMe.Doctors
{
    /// <summary>
    /// XmlRoot matters only when Link is deserialized as the document root; as a member of Entry,
    /// its element name comes from the XmlElement on Entry.Link.
    /// </summary>
    [XmlRoot(ElementName = "link", Namespace = "http://www.w3.org/2005/Atom")]
    public class Link
    {
        [XmlAttribute(AttributeName = "href")]
        public string Href;
        [XmlAttribute(AttributeName = "rel")]
        public string Rel;
        [XmlAttribute(AttributeName = "title")]
        public string Title;
        [XmlAttribute(AttributeName = "type")]
        public string Type;
        /// <summary>
        /// Inline is read from the metadata namespace, not Atom, so only an m:inline child fills it
        /// and anything else leaves it null.
        /// </summary>
        [XmlElement(ElementName = "inline",Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
        public Inline Inline;
        /// <summary>
        /// Collects any loose text inside the link element.
        /// </summary>
        [XmlText]
        public string Text;
    }

    /// <summary>
    /// Reads an entry's category term and scheme; either stays null when its attribute is absent.
    /// </summary>
    [XmlRoot(ElementName = "category", Namespace = "http://www.w3.org/2005/Atom")]
    public class Category
    {
        [XmlAttribute(AttributeName = "term")]
        public string Term;
        [XmlAttribute(AttributeName = "scheme")]
        public string Scheme;
    }

    /// <summary>
    /// The fields span identifiers, descriptions, names, address, contact and geo data; any element
    /// a payload omits stays null rather than failing deserialization.
    /// </summary>
    [XmlRoot(ElementName = "properties", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
    public class Properties
    {
        [XmlElement(ElementName = "Id", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Id;
        [XmlElement(ElementName = "Description", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Description;
        [XmlElement(ElementName = "Language", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Language;
        /// <summary>
        /// M and D are declared against the xmlns namespace, so they target the m and d prefix
        /// declarations rather than data values.
        /// </summary>
        [XmlAttribute(AttributeName = "m", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string M;
        [XmlAttribute(AttributeName = "d", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string D;
        [XmlText]
        public string Text;
        [XmlElement(ElementName = "AccountNo", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string AccountNo;
        [XmlElement(ElementName = "SpecialitySearch", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string SpecialitySearch;
        [XmlElement(ElementName = "Name1", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Name1;
        [XmlElement(ElementName = "Name2", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Name2;
        [XmlElement(ElementName = "Name3", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Name3;
        [XmlElement(ElementName = "Street", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Street;
        [XmlElement(ElementName = "HouseNumber", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string HouseNumber;
        [XmlElement(ElementName = "PostalCode", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string PostalCode;
        [XmlElement(ElementName = "City", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string City;
        [XmlElement(ElementName = "Country", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Country;
        [XmlElement(ElementName = "TelNumber", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string TelNumber;
        [XmlElement(ElementName = "EMail", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string EMail;
        [XmlElement(ElementName = "Website", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Website;
        [XmlElement(ElementName = "Longitude", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Longitude;
        [XmlElement(ElementName = "Latitude", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Latitude;
        [XmlElement(ElementName = "Distance", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Distance;
        [XmlElement(ElementName = "Radius", Namespace = "http://schemas.microsoft.com/ado/2007/08/dataservices")]
        public string Radius;
    }

    [XmlRoot(ElementName = "entry", Namespace = "http://www.w3.org/2005/Atom")]
    public class Entry
    {
        [XmlElement(ElementName = "id", Namespace = "http://www.w3.org/2005/Atom")]
        public string Id;
        [XmlElement(ElementName = "title", Namespace = "http://www.w3.org/2005/Atom")]
        public Title Title;
        /// <summary>
        /// Typed as DateTime, so XmlSerializer parses it as an xs:dateTime; a missing element
        /// leaves DateTime's default, and a malformed one makes the whole deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "updated", Namespace = "http://www.w3.org/2005/Atom")]
        public DateTime Updated;
        [XmlElement(ElementName = "category", Namespace = "http://www.w3.org/2005/Atom")]
        public Category Category;
        /// <summary>
        /// XmlElement on a list means repeated link elements sit directly under entry with no
        /// wrapper, each appended in document order.
        /// </summary>
        [XmlElement(ElementName = "link", Namespace = "http://www.w3.org/2005/Atom")]
        public List<Link> Link;
        [XmlElement(ElementName = "content", Namespace = "http://www.w3.org/2005/Atom")]
        public Content Content;
    }
}
