/*
 * XmlSerializer mapping for the Atom feed of specialities: each entry has an id, a title, a
 * category and a content element whose properties give Id, Description and Language. These types
 * share their names with the doctors feed's types and are kept apart only by namespace. XmlRoot
 * names a type's element only when that type is serialized on its own. When it is nested, the
 * member's XmlElement name and namespace decide, and an element that matches neither is skipped,
 * which leaves the member null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PatientsCore.Rest.DoctorsAroundMe.Specialities
{
	[XmlRoot(ElementName="feed", Namespace="http://www.w3.org/2005/Atom")]
    public class Feed
    {
		[XmlElement(ElementName="entry", Namespace="http://www.w3.org/2005/Atom")]
		public List<Entry> Entry { get; set; }
    }

	[XmlRoot(ElementName="entry", Namespace="http://www.w3.org/2005/Atom")]
    public class Entry
    {
		[XmlElement(ElementName="id", Namespace="http://www.w3.org/2005/Atom")]
		public string Id { get; set; }
		[XmlElement(ElementName="title", Namespace="http://www.w3.org/2005/Atom")]
		public string Title { get; set; }
		[XmlElement(ElementName="category", Namespace="http://www.w3.org/2005/Atom")]
		public Category Category { get; set; }
		[XmlElement(ElementName="content", Namespace="http://www.w3.org/2005/Atom")]
		public Content Content { get; set; }
    }

	[XmlRoot(ElementName="content", Namespace="http://www.w3.org/2005/Atom")]
    public class Content
    {
		[XmlElement(ElementName="properties", Namespace="http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
		public Properties Properties { get; set; }
		[XmlAttribute(AttributeName="type")]
		public string Type { get; set; }
    }

	[XmlRoot(ElementName="properties", Namespace="http://schemas.microsoft.com/ado/2007/08/dataservices/metadata")]
    public class Properties
    {
		/// <summary>
		/// The properties element is in the metadata namespace, but its children are in the
		/// data-services namespace. Each namespace must match the feed as written, or Id,
		/// Description and Language stay null.
		/// </summary>
		[XmlElement(ElementName="Id", Namespace="http://schemas.microsoft.com/ado/2007/08/dataservices")]
		public string Id { get; set; }
		[XmlElement(ElementName="Description", Namespace="http://schemas.microsoft.com/ado/2007/08/dataservices")]
		public string Description { get; set; }
		[XmlElement(ElementName="Language", Namespace="http://schemas.microsoft.com/ado/2007/08/dataservices")]
		public string Language { get; set; }
    }
}
