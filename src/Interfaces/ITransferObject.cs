/*
 * Empty marker interface implemented by the Command, TransferFile and TransferMemoryStreamFile
 * payload classes.
 */
namespace CommunicationServer.Protocols.Interfaces
{
    internal interface ITransferObject
    {
    }
}
