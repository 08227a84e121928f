/*
 * Loads the XML file named by the first argument and prints its schema and data versions, the
 * payload class made for each message kind, and the COM helper class chosen for that same path.
 */
using System;
using System.Xml;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols.Example
{
    internal class Program
    {
        public static void Main(string[] args)
        {
            XmlDocument document = new XmlDocument();
            // At least one argument is required, or args[0] throws.
            document.Load(args[0]);
            DatabaseInfo info = new DatabaseInfo(document.DocumentElement);
            Console.WriteLine("Schema version: {0}", info.SchemaVersion);
            Console.WriteLine("Data version: {0}", info.DataVersion);

            foreach (MessageType messageType in Enum.GetValues(typeof(MessageType)))
            {
                Console.WriteLine("{0}: {1}", messageType, MessageObjectFactory.CreateTransferObject(messageType).GetType().Name);
            }

            Console.WriteLine("COM helper: {0}", COMHelperFactory.CreateComHelper(args[0]).GetType().Name);
        }
    }
}
