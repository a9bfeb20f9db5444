using System.Collections.Generic;
using TorraVan.POJO;
using TorraVan.IDAO;
using TorraVan.DAO;
using TorraVan.IService;
using TorraVan.Utils;

namespace TorraVan.Service
{
    class ReceptedDataService : IReceptedDataService
    {

        private readonly IReceptedDataDAO dao = new ReceptedDataDAO();

        public void Add(string receptedData)
        {
            dao.Add(DatabaseUtils.NewId(), receptedData);
        }

        public IList<ReceptedData> Get()
        {
            return dao.Get();
        }

        public void Remove(long id)
        {
            dao.Remove(id);
        }

    }
}
