namespace TorraVan.POJO
{
    class ReceptedData
    {

        public long Id { get; set;}
        public string Data { get; set; }
    }
}
