/*
 * File-transfer message that holds a source path and a destination path; the constructor fixes
 * both, and afterwards they can only be read.
 */
using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    internal class TransferFile : ITransferObject
    {
        public String SourcePath { get; private set; }
        public String DestinationPath { get; private set; }
        public TransferFile(String sourcePath, String destinationPath)
        {
            SourcePath = sourcePath;
            DestinationPath = destinationPath;
        }
    }
}
