/*
 * Message kinds, numbered implicitly 0, 1 and 2 in declaration order.
 */
namespace CommunicationServer.Protocols.Interfaces
{
    internal enum MessageType
    {
        TransferFile,
        TransferMemoryStreamFile,
        Command
    }
}
