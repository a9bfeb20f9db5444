using System.Collections.Generic;
using System.Linq;
using TorraVan.POJO;
using TorraVan.IService;
using TorraVan.Service;
using Xunit;

namespace TorraVan.Tests
{
    public class ServiceTests
    {

        private readonly ICommandToExecuteService commands = new CommandToExecuteService();
        private readonly IReceptedDataService receptedData = new ReceptedDataService();

        // Each test starts on empty tables, whatever an earlier run left.
        public ServiceTests()
        {
            DrainCommands();
            DrainReceptedData();
        }

        private List<CommandToExecute> DrainCommands()
        {
            List<CommandToExecute> drained = new List<CommandToExecute>();

            for (CommandToExecute command = commands.GetFirst(); command != null; command = commands.GetFirst())
            {
                drained.Add(command);
                commands.Remove(command.Id);
            }

            return drained;
        }

        private void DrainReceptedData()
        {
            for (IList<ReceptedData> items = receptedData.Get(); items.Count > 0; items = receptedData.Get())
            {
                foreach (ReceptedData item in items)
                {
                    receptedData.Remove(item.Id);
                }
            }
        }

        [Fact]
        public void CommandsComeBackOldestFirstUntilAllAreRemoved()
        {
            commands.Add("SET APN internet.example", 3);
            commands.Add("REBOOT", 0);

            CommandToExecute first = commands.GetFirst();
            Assert.Equal("SET APN internet.example", first.Command);
            Assert.Equal(3, first.Isep);
            commands.Remove(first.Id);

            CommandToExecute second = commands.GetFirst();
            Assert.Equal("REBOOT", second.Command);
            Assert.Equal(0, second.Isep);
            commands.Remove(second.Id);

            Assert.Null(commands.GetFirst());
        }

        [Fact]
        public void ReceptedDataComesBackInOrderAndRemovingOneLeavesTheOthers()
        {
            receptedData.Add("a");
            receptedData.Add("b");
            receptedData.Add("c");

            IList<ReceptedData> items = receptedData.Get();
            Assert.Equal(new[] { "a", "b", "c" }, items.Select(item => item.Data));

            receptedData.Remove(items[1].Id);

            Assert.Equal(new[] { "a", "c" }, receptedData.Get().Select(item => item.Data));
            DrainReceptedData();
        }

        [Fact]
        public void NullReceptedDataIsStoredAsEmptyString()
        {
            receptedData.Add(null);

            Assert.Equal(string.Empty, Assert.Single(receptedData.Get()).Data);
            DrainReceptedData();
        }

        [Fact]
        public void GetReturnsTheFiftyOldest()
        {
            for (int i = 0; i < 51; i++)
            {
                receptedData.Add(i.ToString());
            }

            Assert.Equal(Enumerable.Range(0, 50).Select(i => i.ToString()), receptedData.Get().Select(item => item.Data));
            DrainReceptedData();
        }

        [Fact]
        public void CommandsAddedOneRightAfterAnotherKeepTheirOrder()
        {
            for (int i = 0; i < 20; i++)
            {
                commands.Add("command " + i, i);
            }

            Assert.Equal(Enumerable.Range(0, 20), DrainCommands().Select(command => command.Isep));
        }

    }
}
