/*
 * Describes the XML that XmlSerializer expects: a configuration root holding one appSettings
 * element, whose add children each carry key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SymeRio.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Repeated add elements sit directly under appSettings, with no wrapper element around the
        /// list.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
