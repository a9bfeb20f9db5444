using System.Collections.Generic;
using TorraVan.POJO;

namespace TorraVan.IDAO
{
    interface IReceptedDataDAO
    {

        void Add(long id, string receptedData);

        IList<ReceptedData> Get();

        void Remove(long id);

    }
}
