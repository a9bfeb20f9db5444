using System;
using TorraVan.POJO;
using TorraVan.IService;
using TorraVan.Service;

namespace TorraVan.Example
{
    class Program
    {

        static void Main(string[] args)
        {

            ICommandToExecuteService commands = new CommandToExecuteService();
            IReceptedDataService receptedData = new ReceptedDataService();

            foreach (string text in args)
            {
                commands.Add(text, 0);
                receptedData.Add(text);
            }

            Console.WriteLine("Commands to execute:");

            for (CommandToExecute command = commands.GetFirst(); command != null; command = commands.GetFirst())
            {
                Console.WriteLine("{0} {1} (isep {2})", command.Id, command.Command, command.Isep);
                commands.Remove(command.Id);
            }

            Console.WriteLine("Recepted data:");

            foreach (ReceptedData item in receptedData.Get())
            {
                Console.WriteLine("{0} {1}", item.Id, item.Data);
                receptedData.Remove(item.Id);
            }

        }

    }
}
