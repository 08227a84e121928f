using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    /// <summary>
    /// The COM helper on Windows CE.
    /// </summary>
    internal class COMHelper : ICOMHelper
    {
        public String FileWithPath { get; private set; }
        public COMHelper(String fileWithPath)
        {
            FileWithPath = fileWithPath;
        }
    }
}
