/*
 * Message that names one file by name alone, not by a source and destination pair; the name is
 * fixed at construction.
 */
using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    internal class TransferMemoryStreamFile : ITransferObject
    {
        public String FileName { get; private set; }
        public TransferMemoryStreamFile(String fileName)
        {
            FileName = fileName;
        }
    }
}
