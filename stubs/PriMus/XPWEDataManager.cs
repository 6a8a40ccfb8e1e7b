// Stands in for the PriMus XPWE library (bill of quantities exchange): XPWEDataManager collects the
// price-list entries and the measurement entries the program adds (PriMusDCFManager.CreaComputo),
// each measurement linked to its components, so the caller can read back what it built.
using System.Collections.Generic;
using Alma.ElencoPrezziLib.ModificaMisure;
using Alma.ManagerServices.Client.Storage;

namespace A
{
    public enum tTipoComponente
    {
        cVoceElencoPrezzi,
    }

    public static class PriMusConstants
    {
        public const string VDP_VERIS_2016 = "VDP_VERIS_2016";
    }

    public class tVoceElencoPrezzi
    {
        public tVoceElencoPrezzi(VoceElenco voce)
        {
            Voce = voce;
        }

        public VoceElenco Voce { get; }
    }

    public class tComponenteComputo
    {
        public tComponenteComputo(tTipoComponente tipo, string tipoElemento, string quantita, string lunghezza, string versione)
        {
            Tipo = tipo;
            TipoElemento = tipoElemento;
            Quantita = quantita;
            Lunghezza = lunghezza;
            Versione = versione;
        }

        public tTipoComponente Tipo { get; }
        public string TipoElemento { get; }
        public string Quantita { get; }
        public string Lunghezza { get; }
        public string Versione { get; }
    }

    public class tVoceComputo
    {
        public tVoceComputo(VoceComputo voce)
        {
            Voce = voce;
        }

        public VoceComputo Voce { get; }
        public List<tComponenteComputo> Componenti { get; } = new List<tComponenteComputo>();
    }

    public class XPWEDataManager
    {
        public List<tVoceElencoPrezzi> VociElencoPrezzi { get; } = new List<tVoceElencoPrezzi>();
        public List<tVoceComputo> VociComputo { get; } = new List<tVoceComputo>();

        public tVoceElencoPrezzi X_tVoceElencoPrezzi(VoceElenco voce)
        {
            tVoceElencoPrezzi t = new tVoceElencoPrezzi(voce);
            VociElencoPrezzi.Add(t);
            return t;
        }

        public tVoceComputo X_tVoceComputo(VoceComputo voce)
        {
            tVoceComputo t = new tVoceComputo(voce);
            VociComputo.Add(t);
            return t;
        }

        public void X_tComponenteComputoLink(tVoceComputo voceComputo, tComponenteComputo componente)
        {
            voceComputo.Componenti.Add(componente);
        }
    }
}
