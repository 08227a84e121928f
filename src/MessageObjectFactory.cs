/*
 * Maps a MessageType to a new, empty ITransferObject of the matching class, built with blank
 * strings or a null argument.
 */
using CommunicationServer.Protocols.Interfaces;
using System;

namespace CommunicationServer.Protocols
{
    internal class MessageObjectFactory
    {
        public static ITransferObject CreateTransferObject(MessageType messageType)
        {
            switch (messageType)
            {
                case MessageType.TransferFile:
                    return new TransferFile(string.Empty, string.Empty);
                case MessageType.TransferMemoryStreamFile:
                    return new TransferMemoryStreamFile(string.Empty);
                case MessageType.Command:
                    return new Command(null);
                // Any other value, including a number cast to MessageType that matches none of its
                // named members, throws with the numeric value in the message.
                default: 
                    throw new InvalidOperationException(string.Format("Unknown message type, {0}", (int)messageType));
            }
        }
    }
}
