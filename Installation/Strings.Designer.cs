namespace Installation {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str o ricompilare il progetto di Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache usata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("G.Risorse", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Amplificatore.
        /// </summary>
        public static string Amplificatore {
            get {
                return ResourceManager.GetString("Amplificatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Amplificatore TV.
        /// </summary>
        public static string AmplificatoreTV {
            get {
                return ResourceManager.GetString("AmplificatoreTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antenna terrestre UHF.
        /// </summary>
        public static string AntennaTerrestre {
            get {
                return ResourceManager.GetString("AntennaTerrestre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antenna terrestre VHF.
        /// </summary>
        public static string AntennaTerrestreVHF {
            get {
                return ResourceManager.GetString("AntennaTerrestreVHF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antenna terrestre VHF-UHF.
        /// </summary>
        public static string AntennaTerrestreVHFUHF {
            get {
                return ResourceManager.GetString("AntennaTerrestreVHFUHF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Antenna TV.
        /// </summary>
        public static string AntennaTV {
            get {
                return ResourceManager.GetString("AntennaTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attenuazione (dB).
        /// </summary>
        public static string AttribDivisorePresa {
            get {
                return ResourceManager.GetString("AttribDivisorePresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Da Switch(dB).
        /// </summary>
        public static string AttribSwitch {
            get {
                return ResourceManager.GetString("AttribSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto.
        /// </summary>
        public static string DefaultDocumentName {
            get {
                return ResourceManager.GetString("DefaultDocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Derivatore.
        /// </summary>
        public static string Derivatore {
            get {
                return ResourceManager.GetString("Derivatore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione EVVOTRO.
        /// </summary>
        public static string DescrizioneEvvotro {
            get {
                return ResourceManager.GetString("DescrizioneEvvotro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disegno salvato correttamente! .
        /// </summary>
        public static string DisegnoSalvatoCorrettamente {
            get {
                return ResourceManager.GetString("DisegnoSalvatoCorrettamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Divisore.
        /// </summary>
        public static string Divisore {
            get {
                return ResourceManager.GetString("Divisore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Distribuzione TV.
        /// </summary>
        public static string DivisoreRadialeTV {
            get {
                return ResourceManager.GetString("DivisoreRadialeTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Divisori.
        /// </summary>
        public static string Divisori {
            get {
                return ResourceManager.GetString("Divisori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a DTT.
        /// </summary>
        public static string DTT {
            get {
                return ResourceManager.GetString("DTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio del disegno!.
        /// </summary>
        public static string ErroreSalvataggio {
            get {
                return ResourceManager.GetString("ErroreSalvataggio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio del disegno, non sono riuscito a controllare i dettagli .
        /// </summary>
        public static string ErroreSalvataggioDettagli {
            get {
                return ResourceManager.GetString("ErroreSalvataggioDettagli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esporta.
        /// </summary>
        public static string Esporta {
            get {
                return ResourceManager.GetString("Esporta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Schema unifilare *.dwg;*.dxf;*.svg;*.png;*.wmf;*.bmp;*.jpg;*.gif;*.pdf;*.jpeg|*.dwg;*.dxf;*.svg;*.png;*.wmf;*.bmp;*.jpg;*.gif;*.pdf|Schema unifilare *.jpg|*.jpg|Schema unifilare *.bmp|*.bmp|Schema unifilare *.png|*.png|Schema unifilare *.pdf|*.pdf|Schema unifilare *.scr|*.scr|Schema unifilare *.svg|*.svg.
        /// </summary>
        public static string FilterExport {
            get {
                return ResourceManager.GetString("FilterExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagini JPG|*.jpg;*.jpeg|Immagini BMP|*.bmp|.
        /// </summary>
        public static string FiltroImmagini {
            get {
                return ResourceManager.GetString("FiltroImmagini", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ibrido.
        /// </summary>
        public static string Ibrido {
            get {
                return ResourceManager.GetString("Ibrido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto.
        /// </summary>
        public static string Impianto {
            get {
                return ResourceManager.GetString("Impianto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto a Fibra FTTH.
        /// </summary>
        public static string ImpiantoFibraFTTH {
            get {
                return ResourceManager.GetString("ImpiantoFibraFTTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto a Fibra SAT.
        /// </summary>
        public static string ImpiantoFibraSAT {
            get {
                return ResourceManager.GetString("ImpiantoFibraSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto a Fibra TV.
        /// </summary>
        public static string ImpiantoFibraTV {
            get {
                return ResourceManager.GetString("ImpiantoFibraTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto a Fibra TV - SAT.
        /// </summary>
        public static string ImpiantoFibraTVSAT {
            get {
                return ResourceManager.GetString("ImpiantoFibraTVSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto SAT.
        /// </summary>
        public static string ImpiantoSAT {
            get {
                return ResourceManager.GetString("ImpiantoSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto SAT-TV.
        /// </summary>
        public static string ImpiantoSAT_TV {
            get {
                return ResourceManager.GetString("ImpiantoSAT_TV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impianto TV.
        /// </summary>
        public static string ImpiantoTV {
            get {
                return ResourceManager.GetString("ImpiantoTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ingresso Centralino.
        /// </summary>
        public static string IngressoCentralino {
            get {
                return ResourceManager.GetString("IngressoCentralino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuovo archivio DRAW-SH.
        /// </summary>
        public static string IntestazioneArchivio {
            get {
                return ResourceManager.GetString("IntestazioneArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disegno introdotto in PRIMUS (Sola Lettura) .
        /// </summary>
        public static string IntestazioneFileReadOnly {
            get {
                return ResourceManager.GetString("IntestazioneFileReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Livello uscita (dBuV).
        /// </summary>
        public static string LabelLivelloUscitaGAC {
            get {
                return ResourceManager.GetString("LabelLivelloUscitaGAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Livello uscita (dBuV) .
        /// </summary>
        public static string LabelLivelloUscitaNOGAC {
            get {
                return ResourceManager.GetString("LabelLivelloUscitaNOGAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mix/Demix.
        /// </summary>
        public static string MixDemix {
            get {
                return ResourceManager.GetString("MixDemix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a No.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nodo Ingresso.
        /// </summary>
        public static string NodeIngresso {
            get {
                return ResourceManager.GetString("NodeIngresso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uscita compatibile d&apos;abbonato.
        /// </summary>
        public static string NodoUscita {
            get {
                return ResourceManager.GetString("NodoUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uscita compatibile d&apos;abbonato.
        /// </summary>
        public static string NodoUscitaDerivata {
            get {
                return ResourceManager.GetString("NodoUscitaDerivata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome Elemento: .
        /// </summary>
        public static string NomeElemento {
            get {
                return ResourceManager.GetString("NomeElemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non definita.
        /// </summary>
        public static string NonDefinita {
            get {
                return ResourceManager.GetString("NonDefinita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Distribuzione antenne per parabola.
        /// </summary>
        public static string Parabola {
            get {
                return ResourceManager.GetString("Parabola", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Presa.
        /// </summary>
        public static string Presa {
            get {
                return ResourceManager.GetString("Presa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preventivo.
        /// </summary>
        public static string Preventivo {
            get {
                return ResourceManager.GetString("Preventivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione FTTH.
        /// </summary>
        public static string ProgettazioneFibraFTTH {
            get {
                return ResourceManager.GetString("ProgettazioneFibraFTTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione Fibra SAT.
        /// </summary>
        public static string ProgettazioneFibraSAT {
            get {
                return ResourceManager.GetString("ProgettazioneFibraSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione Fibra TV.
        /// </summary>
        public static string ProgettazioneFibraTV {
            get {
                return ResourceManager.GetString("ProgettazioneFibraTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione Fibra TV - SAT.
        /// </summary>
        public static string ProgettazioneFibraTVSAT {
            get {
                return ResourceManager.GetString("ProgettazioneFibraTVSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione SAT.
        /// </summary>
        public static string ProgettazioneSAT {
            get {
                return ResourceManager.GetString("ProgettazioneSAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione SAT-TV.
        /// </summary>
        public static string ProgettazioneSAT_TV {
            get {
                return ResourceManager.GetString("ProgettazioneSAT_TV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Progettazione TV.
        /// </summary>
        public static string ProgettazioneTV {
            get {
                return ResourceManager.GetString("ProgettazioneTV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riepilogo risultati.
        /// </summary>
        public static string RiepilogoRisultati {
            get {
                return ResourceManager.GetString("RiepilogoRisultati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva con Nome.
        /// </summary>
        public static string SalvaConNome {
            get {
                return ResourceManager.GetString("SalvaConNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva su file.
        /// </summary>
        public static string SalvaSuFile {
            get {
                return ResourceManager.GetString("SalvaSuFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salvataggio del disegno in corso...
        ///L&apos;applicazione potrebbe richiedere alcuni minuti.
        ///Attendere prego...
        ///.
        /// </summary>
        public static string SalvataggioInCorso {
            get {
                return ResourceManager.GetString("SalvataggioInCorso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Schema unifilare.
        /// </summary>
        public static string SchemaUnifilare {
            get {
                return ResourceManager.GetString("SchemaUnifilare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Schema unifilare *.scr|*.scr.
        /// </summary>
        public static string Scr {
            get {
                return ResourceManager.GetString("Scr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Selezione Immagine.
        /// </summary>
        public static string SelezioneImmagine {
            get {
                return ResourceManager.GetString("SelezioneImmagine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a n. Ser. 12.
        /// </summary>
        public static string SerieNumFreq_Desc {
            get {
                return ResourceManager.GetString("SerieNumFreq_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Si.
        /// </summary>
        public static string Si {
            get {
                return ResourceManager.GetString("Si", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostegno basso in zona non ventosa fino a 20 m..
        /// </summary>
        public static string SostFino20 {
            get {
                return ResourceManager.GetString("SostFino20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostegno con mensola antighiaccio (zona con presenza neve).
        /// </summary>
        public static string SostGhiaccio {
            get {
                return ResourceManager.GetString("SostGhiaccio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostegno grigliato (zona molto ventosa).
        /// </summary>
        public static string SostMoltoVentosa {
            get {
                return ResourceManager.GetString("SostMoltoVentosa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostegno grigliato in zona non ventosa oltre i 20 m..
        /// </summary>
        public static string SostOltre20 {
            get {
                return ResourceManager.GetString("SostOltre20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sostegno grigliato (vento secondo norma).
        /// </summary>
        public static string SostVentoNorma {
            get {
                return ResourceManager.GetString("SostVentoNorma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stampa Dichiarazione 37/08.
        /// </summary>
        public static string StampaDichiarazione3708 {
            get {
                return ResourceManager.GetString("StampaDichiarazione3708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stampa preventivo.
        /// </summary>
        public static string StampaPreventivo {
            get {
                return ResourceManager.GetString("StampaPreventivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stampa Relazione Tecnica.
        /// </summary>
        public static string StampaRelazioneTecnica {
            get {
                return ResourceManager.GetString("StampaRelazioneTecnica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stampa schema unifilare.
        /// </summary>
        public static string StampaSchema {
            get {
                return ResourceManager.GetString("StampaSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Standard.
        /// </summary>
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Switch.
        /// </summary>
        public static string Switch {
            get {
                return ResourceManager.GetString("Switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ATTENZIONE!!
        ///
        ///Dovendo utilizzare il disegno in locale e&apos; stato copiato il file elaborato su C:\Temp.
        ///Il file di origine e&apos; Read-Only.
        ///.
        /// </summary>
        public static string TestoCopiaArchivio {
            get {
                return ResourceManager.GetString("TestoCopiaArchivio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Schema unifilare.
        /// </summary>
        public static string TitoloSchema {
            get {
                return ResourceManager.GetString("TitoloSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attestare 0dB.
        /// </summary>
        public static string TooltipLivelloUscitaGAC {
            get {
                return ResourceManager.GetString("TooltipLivelloUscitaGAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;impianto sarà attestato a questo livello .
        /// </summary>
        public static string TooltipLivelloUscitaNOGAC {
            get {
                return ResourceManager.GetString("TooltipLivelloUscitaNOGAC", resourceCulture);
            }
        }
    }
}
