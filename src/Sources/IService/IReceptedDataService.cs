using System.Collections.Generic;
using TorraVan.POJO;

namespace TorraVan.IService
{
    interface IReceptedDataService
    {

        void Add(string receptedData);

        IList<ReceptedData> Get();

        void Remove(long id);

    }
}
