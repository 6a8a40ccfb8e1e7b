/*
 * Answers questions about fibre connectors and holds the selection entry for one group of
 * electrical bill-of-quantities items. UtilityFibra keeps no state: its static methods compare
 * ConnettoriFibra values of the FC_PC, SC_APC and CLICK families in both genders, and any value
 * outside those six yields false. VoceSelezioneComputoBase is a plain settable holder of a name, a
 * selection flag, two counts and a position, and also exposes the position as an int.
 */
namespace Applicazione.Common {
    /// <summary>
    /// Sealed and used only through static members; nothing here keeps state between calls.
    /// </summary>
    sealed class UtilityFibra {

        /// <summary>
        /// True only when both connectors are the identical value, same family and same gender.
        /// Example: FC_PC_FEMMINA with FC_PC_FEMMINA gives true, with FC_PC_MASCHIO gives false,
        /// and mixing families such as SC_APC with CLICK falls to a default branch and gives false.
        /// </summary>
        public static bool ConnettoriCompatibili(ConnettoriFibra connettore1, ConnettoriFibra connettore2)
        {
            switch (connettore1)
            {
                case ConnettoriFibra.FC_PC_FEMMINA:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.FC_PC_MASCHIO:
                            return false;
                        case ConnettoriFibra.FC_PC_FEMMINA:
                            return true;
                        default:
                            return false;
                    }
                case ConnettoriFibra.SC_APC_FEMMINA:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.SC_APC_MASCHIO:
                            return false;
                        case ConnettoriFibra.SC_APC_FEMMINA:
                            return true;
                        default:
                            return false;
                    }
                case ConnettoriFibra.CLICK_FEMMINA:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.CLICK_MASCHIO:
                            return false;
                        case ConnettoriFibra.CLICK_FEMMINA:
                            return true;
                        default:
                            return false;
                    }
                case ConnettoriFibra.FC_PC_MASCHIO:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.FC_PC_MASCHIO:
                            return true;
                        case ConnettoriFibra.FC_PC_FEMMINA:
                            return false;
                        default:
                            return false;
                    }
                case ConnettoriFibra.SC_APC_MASCHIO:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.SC_APC_MASCHIO:
                            return true;
                        case ConnettoriFibra.SC_APC_FEMMINA:
                            return false;
                        default:
                            return false;
                    }
                case ConnettoriFibra.CLICK_MASCHIO:
                    switch (connettore2)
                    {
                        case ConnettoriFibra.CLICK_MASCHIO:
                            return true;
                        case ConnettoriFibra.CLICK_FEMMINA:
                            return false;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the same family in opposite genders, for example SC_APC_FEMMINA with
        /// SC_APC_MASCHIO in either order. No pair returns true from both this method and
        /// ConnettoriCompatibili, since that one needs equal values and this one needs different
        /// genders.
        /// </summary>
        public static bool ConnettoreAttaccabileSenzaAdattatore(ConnettoriFibra connettore1, ConnettoriFibra connettore2)
        {
            switch (connettore1)
            {
                case ConnettoriFibra.FC_PC_FEMMINA:
                    return connettore2 == ConnettoriFibra.FC_PC_MASCHIO;
                case ConnettoriFibra.SC_APC_FEMMINA:
                    return connettore2 == ConnettoriFibra.SC_APC_MASCHIO;
                case ConnettoriFibra.CLICK_FEMMINA:
                    return connettore2 == ConnettoriFibra.CLICK_MASCHIO;
                case ConnettoriFibra.FC_PC_MASCHIO:
                    return connettore2 == ConnettoriFibra.FC_PC_FEMMINA;
                case ConnettoriFibra.SC_APC_MASCHIO:
                    return connettore2 == ConnettoriFibra.SC_APC_FEMMINA;
                case ConnettoriFibra.CLICK_MASCHIO:
                    return connettore2 == ConnettoriFibra.CLICK_FEMMINA;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the three FEMMINA members. A false result does not prove a male connector,
        /// because every other ConnettoriFibra value also gives false.
        /// </summary>
        public static bool IsConnettoreFemmina(ConnettoriFibra connettore) {
            if ((
                    connettore == ConnettoriFibra.CLICK_FEMMINA ||
                    connettore == ConnettoriFibra.SC_APC_FEMMINA ||
                    connettore == ConnettoriFibra.FC_PC_FEMMINA 
                ) ) {
                return true;
            }
            return false;
        }
        
    }

    /// <summary>
    /// Selezione raggruppabile per voci di computo elettriche (punti luce, accessori, cavi, ecc.)
    /// </summary>
    public class VoceSelezioneComputoBase {
        

        /// <summary>
        /// Defaults: not selected, both counts zero, position QUADRI.
        /// </summary>
        bool selezionato;
        int numeroElementi;
        /// <summary>
        /// Kept separate from numeroElementi and never derived from it; callers set each count on
        /// its own.
        /// </summary>
        int numeroElementiPreComputo;
        string nome = string.Empty;
        EnumPosizioneElettrico posizioneElettrico = EnumPosizioneElettrico.QUADRI;

        /// <summary>
        /// Elementi disponibili nella posizione del disegno da 0-18
        /// In caso di nuovi elementi andare ad a aggiungere in coda alla lista aggiornando i riferimenti
        /// </summary>
        public enum EnumPosizioneElettrico {
            /// <summary>
            /// Each member's number is explicit and surfaces through PosizioneElettricoInt, so
            /// renumbering would change the integer that consumers of that property see.
            /// </summary>
            QUADRI =0,
            CASSETTE_DERVAZIONE=1,
            ACCESSORI=2,
            POZZETTI=3,
            CASSETTE_FRUTTI=4,
            PUNTI_LUCE=5,
            CARICHI_GENERICI=6,
            ELEMENTI_GENERICI=7,
            CONDUTTURE=8,
            GIUNTI=9,
            FASCIO_CAVI=10,
            CONDOTTO_SBARRE=11,
            COMANDI=12,
            COMPONENTI=13,
            FRUTTI_GENERICI=14,
            LAMPADE=15,
            PRESE=16,
            RELE=17,
            ELEMENTI_DI_TERRA=18
        }

        /// <summary>
        /// Costruttore classe
        /// </summary>
        public VoceSelezioneComputoBase() {

        }
        /// <summary>
        /// Nome dell'elemento elettrico
        /// </summary>
        public string Nome {
            get { return nome; }
            set { nome = value; }
        }
        /// <summary>
        /// DETERMINA se tutti nodi per la tipologia sono visibili o meno.
        /// </summary>
        public bool Selezionato {
            get { return selezionato; }
            set { selezionato = value; }
        }

        /// <summary>
        /// Numero di elementi del nodo
        /// </summary>
        public int NumeroElementi {
            get { return numeroElementi; }
            set { numeroElementi = value; }
        }
        /// <summary>
        /// Numero di elementi per il precomputo (per PL ci possono essere più punti luce con singola lampada ecc..)
        /// </summary>
        public int NumeroElementiPreComputo {
            get { return numeroElementiPreComputo;}
            set { numeroElementiPreComputo = value; }
        }

        public EnumPosizioneElettrico PosizioneElettrico {
            get { return posizioneElettrico; }
            set { posizioneElettrico = value; }
        }
        /// <summary>
        /// Plain cast of the enum, so QUADRI gives 0 and ELEMENTI_DI_TERRA gives 18.
        /// </summary>
        public int PosizioneElettricoInt {
            get { return (int)posizioneElettrico; }
        }
        

    }
}
