using TorraVan.POJO;

namespace TorraVan.IDAO
{
    interface ICommandToExecuteDAO
    {

        void Add(long id, string command, int isep);

        CommandToExecute GetLast();

        void Remove(long id);

    }
}
