/*
 * Empty marker interface implemented by both COMHelper and COMHelperPC.
 */
namespace CommunicationServer.Protocols.Interfaces
{
    internal interface ICOMHelper
    {
    }
}
