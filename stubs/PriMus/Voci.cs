// Stands in for the PriMus XPWE library: the price-list entry and the measurement entry that
// RigaPreventivo fills for the bill of quantities.
namespace Alma.ManagerServices.Client.Storage
{
    public class VoceElenco
    {
        public string Id { get; set; }
        public string Tariffa { get; set; }
        public string DesBreve { get; set; }
        public string DesEstesa { get; set; }
        public string DesRidotta { get; set; }
        public string UnMisura { get; set; }
        public string Prezzo1 { get; set; }
        public string Data { get; set; }
        public string Flags { get; set; }
    }
}

namespace Alma.ElencoPrezziLib.ModificaMisure
{
    public class VoceComputo
    {
        public string IdEP { get; set; }
        public string DataMis { get; set; }
    }
}
