/*
 * Checks that IxreTroHandler answers a command by its name, that the first of two commands with
 * the same name wins, and that an unknown name gets the refusal text.
 */
using IxreTro;
using Xunit;

namespace BraraNo.Tests
{
    public class IxreTroTests
    {
        [Fact]
        public void CommandAnswersByNameUnknownIsRefusedFirstOfTwoWins()
        {
            var handler = new IxreTroHandler();
            handler.addCMD(new IxreTro.IxreTro { Name = "ver", DealFunc = args => "first:" + args[0] });
            handler.addCMD(new IxreTro.IxreTro { Name = "ver", DealFunc = args => "second" });
            // The handler passes the command name as args[0], so the first command answers
            // "first:ver".
            Assert.Equal("first:ver", handler.tryToDealCMD("ver"));
            Assert.Equal("无此命令", handler.tryToDealCMD("nope"));
        }
    }
}
