/*
 * Command message that carries only a text payload, fixed by the constructor and read-only
 * afterwards.
 */
using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    internal class Command : ITransferObject
    {
        public String Text { get; private set; }
        public Command(String text)
        {
            Text = text;
        }
    }
}
