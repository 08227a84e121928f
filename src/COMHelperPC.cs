using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    /// <summary>
    /// The COM helper on every platform but Windows CE.
    /// </summary>
    internal class COMHelperPC : ICOMHelper
    {
        public String FileWithPath { get; private set; }
        public COMHelperPC(String fileWithPath)
        {
            FileWithPath = fileWithPath;
        }
    }
}
