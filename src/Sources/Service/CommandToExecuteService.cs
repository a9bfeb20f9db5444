using TorraVan.POJO;
using TorraVan.IDAO;
using TorraVan.DAO;
using TorraVan.IService;
using TorraVan.Utils;

namespace TorraVan.Service
{
    class CommandToExecuteService : ICommandToExecuteService
    {

        private readonly ICommandToExecuteDAO dao = new CommandToExecuteDAO();

        public void Add(string command, int isep)
        {
            dao.Add(DatabaseUtils.NewId(), command, isep);
        }

        public CommandToExecute GetFirst()
        {
            return dao.GetLast();
        }

        public void Remove(long id)
        {
            dao.Remove(id);
        }

    }
}
