/*
 * Reads a database's name and its schema and data version numbers from an XML element through
 * XPath lookups under its SystemTableInfo child. The constructor sets defaults and then calls
 * Parse, which looks up the two versions only when SystemTableInfo exists. Any value that is
 * missing or not a valid Int64 keeps its default.
 */
using System;
using System.Xml;
namespace CommunicationServer.Protocols
{
    public class DatabaseInfo
    {
        public Int64 SchemaVersion { get; private set; }
        public Int64 DataVersion { get; private set; }
        public String Name { get; private set; }
        internal DatabaseInfo(XmlElement xmlElement)
        {
            // A value of -1 and an empty name mean the value was not found or could not be parsed.
            SchemaVersion = -1;
            DataVersion = -1;
            Name = String.Empty;
            Parse(xmlElement);
        }
        private void Parse(XmlElement xmlElement)
        {
            // Without SystemTableInfo, neither version is looked up, so both stay -1.
            if (!SetUpName(xmlElement))
            {
                return;
            }
            SetUpSchemaVersion(xmlElement);
            SetUpDataVersion(xmlElement);
        }
        private Boolean SetUpName(XmlElement xmlElement)
        {
            XmlNode xmlNameNode = xmlElement.SelectSingleNode("SystemTableInfo");
            if (xmlNameNode == null)
            {
                return false;
            }
            // InnerText also includes the text of any child elements.
            Name = xmlNameNode.InnerText;
            return true;
        }
        private Boolean SetUpSchemaVersion(XmlElement xmlElement)
        {
            // The result is
            // SystemTableInfo/SystemTableValue[@Name='SchemaVersion']/@ValueAsString, which
            // selects an attribute node whose Value holds the number.
            String xPath = String.Format(
                                    "{0}/{1}[@Name='SchemaVersion']/@ValueAsString",
                                    "SystemTableInfo",
                                    "SystemTableValue");
            XmlNode xmlSchemaNode = xmlElement.SelectSingleNode(xPath);
            if (xmlSchemaNode == null)
            {
                return false;
            }
            try
            {
                // Non-numeric or out-of-range text is swallowed, so -1 stays and the method still
                // returns true.
                SchemaVersion = Int64.Parse(xmlSchemaNode.Value);
            }
            catch (Exception) { }
            return true;
        }
        private Boolean SetUpDataVersion(XmlElement xmlElement)
        {
            String xPath = String.Format(
                                    "{0}/{1}[@Name='DataVersion']/@ValueAsString",
                                    "SystemTableInfo",
                                    "SystemTableValue");
            XmlNode dataNode = xmlElement.SelectSingleNode(xPath);
            if (dataNode == null)
            {
                return false;
            }
            try
            {
                // As with the schema version, parse failures leave -1.
                DataVersion = Int64.Parse(dataNode.Value);
            }
            catch (Exception) { }
            return true;
        }
    }
}
