/*
 * Checks the message factory: each defined MessageType is expected to yield its own payload class
 * with default values, and an undefined value to throw an error that names the number.
 */
using System;
using CommunicationServer.Protocols.Interfaces;
using Xunit;

namespace CommunicationServer.Protocols.Tests
{
    public class MessageObjectFactoryTests
    {
        [Fact]
        public void EachKnownTypeGivesItsOwnEmptyObject()
        {
            TransferFile file = Assert.IsType<TransferFile>(MessageObjectFactory.CreateTransferObject(MessageType.TransferFile));
            Assert.Equal(string.Empty, file.SourcePath);
            Assert.Equal(string.Empty, file.DestinationPath);

            TransferMemoryStreamFile memoryFile = Assert.IsType<TransferMemoryStreamFile>(
                MessageObjectFactory.CreateTransferObject(MessageType.TransferMemoryStreamFile));
            Assert.Equal(string.Empty, memoryFile.FileName);

            // Command is expected with a null Text, unlike the other payloads, whose strings are
            // expected to be empty.
            Command command = Assert.IsType<Command>(MessageObjectFactory.CreateTransferObject(MessageType.Command));
            Assert.Null(command.Text);
        }

        [Fact]
        public void UndefinedTypeThrowsWithItsNumber()
        {
            // The cast value 99 lies outside the enum's 0 to 2, so it must take the error path.
            InvalidOperationException error = Assert.Throws<InvalidOperationException>(
                () => MessageObjectFactory.CreateTransferObject((MessageType)99));
            Assert.Contains("99", error.Message);
        }
    }
}
