/*
 * Maps the Atom category element of a specialities feed entry, reading its term and scheme
 * attributes into properties.
 */
using System.Xml;
using System.Xml.Serialization;

namespace PatientsCore.Rest.DoctorsAroundMe.Specialities
{
	[XmlRoot(ElementName="category", Namespace="http://www.w3.org/2005/Atom")]
    public class Category
    {
		[XmlAttribute(AttributeName="term")]
		public string Term { get; set; }
		[XmlAttribute(AttributeName="scheme")]
		public string Scheme { get; set; }
    }
}
