/*
 * Feeds XML strings to DatabaseInfo and checks the schema and data versions read from
 * SystemTableValue entries, and that Name stays empty.
 */
using System.Xml;
using Xunit;

namespace CommunicationServer.Protocols.Tests
{
    public class DatabaseInfoTests
    {
        /// <summary>
        /// Both numbers parse to 12 and 345; a non-numeric schema value gives -1 while the data
        /// version stays 345; without the SystemTableInfo wrapper both are -1, so entries must sit
        /// under it.
        /// </summary>
        [Theory]
        [InlineData("<Database><SystemTableInfo><SystemTableValue Name='SchemaVersion' ValueAsString='12' />"
            + "<SystemTableValue Name='DataVersion' ValueAsString='345' /></SystemTableInfo></Database>", 12, 345)]
        [InlineData("<Database><SystemTableInfo><SystemTableValue Name='SchemaVersion' ValueAsString='x' />"
            + "<SystemTableValue Name='DataVersion' ValueAsString='345' /></SystemTableInfo></Database>", -1, 345)]
        [InlineData("<Database><SystemTableValue Name='SchemaVersion' ValueAsString='12' /></Database>", -1, -1)]
        public void ReadsVersionsFromSystemTableInfo(string xml, long schemaVersion, long dataVersion)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);

            DatabaseInfo info = new DatabaseInfo(document.DocumentElement);

            Assert.Equal(schemaVersion, info.SchemaVersion);
            Assert.Equal(dataVersion, info.DataVersion);
            Assert.Equal(string.Empty, info.Name);
        }
    }
}
