using TorraVan.POJO;

namespace TorraVan.IService
{
    interface ICommandToExecuteService
    {

        void Add(string command, int isep);

        CommandToExecute GetFirst();

        void Remove(long id);

    }
}
