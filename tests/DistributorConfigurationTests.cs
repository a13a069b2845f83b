using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SymeRio.Licensing;
using Xunit;

namespace Security.Tests
{
    public class DistributorConfigurationTests
    {
        private static DistributorConfiguration Read(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(reader);
            }
        }

        [Fact]
        public void ReadsEachAddEntryFromItsAttributes()
        {
            var config = Read("<configuration><appSettings>" +
                              "<add key=\"Distributor\" value=\"North\"/><add key=\"Region\" value=\"EU\"/>" +
                              "</appSettings></configuration>");

            Assert.Equal(new[] { "Distributor=North", "Region=EU" },
                config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }

        [Fact]
        public void IgnoresKeyAndValueGivenAsChildElements()
        {
            var config = Read("<configuration><appSettings>" +
                              "<add><key>Distributor</key><value>North</value></add>" +
                              "</appSettings></configuration>");

            var add = Assert.Single(config.AppSettings.Adds);
            Assert.Null(add.Key);
            Assert.Null(add.Value);
        }
    }
}
