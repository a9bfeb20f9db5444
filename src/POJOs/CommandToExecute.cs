namespace TorraVan.POJO
{
    class CommandToExecute
    {

        public long Id { get; set; }
        public string Command { get; set; }
        public int Isep { get; set; }

    }
}
