/*
 * Carries an exception to error-event handlers, and handlers can replace it afterwards.
 */
using System;
namespace CommunicationServer.Protocols.Interfaces.Events
{
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(Exception error) : base()
        {
            Error = error;
        }
        public Exception Error { get; set; }
    }
}
