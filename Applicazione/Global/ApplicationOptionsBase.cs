/*
 * Opzioni del programma conservate nel registro da RegistryManager: documenti aperti, backup,
 * promemoria di salvataggio, posizione della finestra e dati della licenza.
 */
using System.Drawing;

namespace A
{
    /// <summary>
    /// Each option starts at the default in its initializer. Reset copies those defaults from a
    /// freshly built instance, so a changed initializer is picked up by Reset as well.
    /// </summary>
    public class ApplicationOptionsBase
    {
        public int NumeroMaxDocAperti { get; set; } = 10;
        public bool BackupAttivo { get; set; }
        public string CartellaBackup { get; set; } = string.Empty;
        public int NumeroStoricoBackup { get; set; } = 3;
        public bool AvvisoSalvataggioAttivo { get; set; }
        public int AvvisoSalvataggioIntervallo { get; set; } = 10;
        public Point WindowLocation { get; set; } = new Point(0, 0);
        public Size WindowSize { get; set; } = new Size(1024, 768);
        public string LicenzaRagioneSociale { get; set; } = string.Empty;
        public string LicenzaPartitaIVA { get; set; } = string.Empty;
        public string LicenzaChiave { get; set; } = string.Empty;

        /// <summary>
        /// Riporta le opzioni ai valori iniziali.
        /// </summary>
        public virtual void Reset()
        {
            // A plain ApplicationOptionsBase is built even when this is a derived instance, so
            // only the base defaults are read here. The three Licenza fields are not copied and
            // keep their current values.
            ApplicationOptionsBase iniziali = new ApplicationOptionsBase();
            NumeroMaxDocAperti = iniziali.NumeroMaxDocAperti;
            BackupAttivo = iniziali.BackupAttivo;
            CartellaBackup = iniziali.CartellaBackup;
            NumeroStoricoBackup = iniziali.NumeroStoricoBackup;
            AvvisoSalvataggioAttivo = iniziali.AvvisoSalvataggioAttivo;
            AvvisoSalvataggioIntervallo = iniziali.AvvisoSalvataggioIntervallo;
            // Point and Size are structs, so these assignments copy the values rather than share
            // them.
            WindowLocation = iniziali.WindowLocation;
            WindowSize = iniziali.WindowSize;
        }
    }
}
