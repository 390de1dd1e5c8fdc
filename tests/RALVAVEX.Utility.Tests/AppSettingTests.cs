/*
 * Checks how AppSetting reads and writes an appSettings section through XmlSerializer: lookups by
 * key, changes through the indexer, round trips, empty sections, where ReadXml leaves the reader,
 * and repeated keys. All tests share one static serializer.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using RALVAVEX.Utility.Helpers;
using Xunit;

namespace RALVAVEX.Utility.Tests
{
    public class AppSettingTests
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(AppSetting));

        static AppSetting Read(string xml)
        {
            return (AppSetting)serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ReadsEntriesByKeySkippingCommentsAndKeylessEntries()
        {
            // The comment and the entry without a key are skipped rather than failing the read.
            var settings = Read(@"<appSettings>
  <!-- comment -->
  <add value=""no key"" />
  <add key=""Host"" value=""localhost"" />
  <add key=""NoValue"" />
  <add key=""Port"" value=""6379"" />
</appSettings>");

            Assert.Equal("localhost", settings["Host"]);
            Assert.Equal("6379", settings["Port"]);
            // An entry with a key but no value reads as null, the same as a key that is absent.
            Assert.Null(settings["NoValue"]);
            Assert.Null(settings["Missing"]);
        }

        [Fact]
        public void IndexerOverwritesAndSerializeRoundTrips()
        {
            var settings = Read(@"<appSettings><add key=""Port"" value=""6379"" /></appSettings>");
            settings["Port"] = "6380";
            // Host is not in the source XML, so this checks that the indexer adds new keys as well
            // as replacing existing ones.
            settings["Host"] = "localhost";

            var writer = new StringWriter();
            serializer.Serialize(writer, settings);
            var back = Read(writer.ToString());

            Assert.Equal("6380", back["Port"]);
            Assert.Equal("localhost", back["Host"]);
        }

        [Fact]
        public void EmptySectionReadsAsEmpty()
        {
            var writer = new StringWriter();
            serializer.Serialize(writer, Read("<appSettings/>"));

            Assert.DoesNotContain("<add", writer.ToString());
        }

        [Theory]
        [InlineData(@"<r><appSettings><add key=""Port"" value=""6379"" /></appSettings><next /></r>")]
        [InlineData(@"<r><appSettings /><next /></r>")]
        public void ReadXmlLeavesReaderOnFollowingNode(string xml)
        {
            var reader = XmlReader.Create(new StringReader(xml));
            // The reader sits on appSettings when ReadXml starts. ReadXml must consume the whole
            // element, empty or not, and stop on the following sibling.
            reader.ReadStartElement("r");

            new AppSetting().ReadXml(reader);

            Assert.Equal("next", reader.LocalName);
        }

        [Fact]
        public void DuplicateKeyThrows()
        {
            // A second entry with the same key makes Deserialize throw.
            Assert.Throws<InvalidOperationException>(() => Read(@"<appSettings><add key=""A"" value=""1"" /><add key=""A"" value=""2"" /></appSettings>"));
        }
    }
}
