/*
 * Impostazioni delle griglie dei cataloghi, lette dalle loro modalità (normale, modifica,
 * selezione, wizard) sotto tre forme: Variabili.GetVar per chiave, i metodi Get* di
 * Configurazione e le proprietà di Settings. Valori: colonne opzionali visibili, modifica in
 * linea e selezione di più righe solo dove la modalità serve a modificare l'archivio.
 */
namespace Applicazione.Global
{
    /// <summary>
    /// Each constant is a key for GetVar and names one grid setting of the cable catalogue,
    /// numbered 0 to 27 with no gaps.
    /// </summary>
    public static class Variabili
    {
        public const int GridCaviDescrEstesa = 0;
        public const int GridCaviCodiceTariffa = 1;
        public const int GridCaviImmagine = 2;
        public const int GridCaviColoreTxt = 3;
        public const int GridCaviTipoColore = 4;
        public const int GridCaviColore = 5;
        public const int GridCaviMaster = 6;
        public const int GridCaviGridSelezionato = 7;
        public const int GridCaviGridArchivio = 8;
        public const int GridCaviGridColoreTxt = 9;
        public const int GridCaviGridTipoColore = 10;
        public const int GridCaviGridColore = 11;
        public const int GridCaviGridMarca = 12;
        public const int GridCaviInEdit = 13;
        public const int GridCaviInEditMaster = 14;
        public const int GridCaviInEditSelRighe = 15;
        public const int GridCaviNormalSelezionato = 16;
        public const int GridCaviNormalArchivio = 17;
        public const int GridCaviNormalSelRighe = 18;
        public const int GridCaviWizardGridSelezionato = 19;
        public const int GridCaviWizardGridMarca = 20;
        public const int GridCaviWizardGridSerie = 21;
        /// <summary>
        /// From this key on, GetVar returns 0, so this setting and every one after it reads as off.
        /// </summary>
        public const int GridCaviNormalInEdit = 22;
        public const int GridCaviSelectInEdit = 23;
        public const int GridCaviSelectInEditSelRighe = 24;
        public const int GridCaviWizardGridPannelloRaggruppamento = 25;
        public const int GridCaviWizardInEdit = 26;
        public const int GridCaviWizardSelRighe = 27;

        /// <summary>
        /// Valore della variabile: diverso da zero vuol dire attiva.
        /// </summary>
        public static int GetVar(int variabile)
        {
            // Keys 0 to 21 read 1 (active), and everything else reads 0, including negative keys
            // and keys past 27. For example, GridCaviInEdit (13) gives 1, so in-place editing is
            // on in edit mode, while GridCaviNormalInEdit (22) and GridCaviWizardInEdit (26) give
            // 0. GridCaviNormalSelRighe (18) gives 1, but GridCaviWizardSelRighe (27) gives 0.
            return variabile >= 0 && variabile < 22 ? 1 : 0;
        }
    }

    public static class Configurazione
    {
        /// <summary>
        /// Only edit mode lets the amplifier grid be changed in place; normal, select and wizard
        /// modes return 0 and are read-only.
        /// </summary>
        public static int GetEditableGridAmplificatoriEdit() { return 1; }
        public static int GetEditableGridAmplificatoriNormal() { return 0; }
        public static int GetEditableGridAmplificatoriSelect() { return 0; }
        public static int GetEditableGridAmplificatoriWizard() { return 0; }
        /// <summary>
        /// Selecting several rows is allowed in edit and normal modes but not in select or wizard
        /// modes.
        /// </summary>
        public static int GetMultiSelectionGridAmplificatoriEdit() { return 1; }
        public static int GetMultiSelectionGridAmplificatoriNormal() { return 1; }
        public static int GetMultiSelectionGridAmplificatoriSelect() { return 0; }
        public static int GetMultiSelectionGridAmplificatoriWizard() { return 0; }
        /// <summary>
        /// The wizard's amplifier grid shows no group panel.
        /// </summary>
        public static int GetShowGroupPanelGridAmplificatoriWizard() { return 0; }
        /// <summary>
        /// Every Visible getter from here to the end of the class returns 1, so all the optional
        /// amplifier columns are shown.
        /// </summary>
        public static int GetVisibleGridAmplificatoriAltezza() { return 1; }
        public static int GetVisibleGridAmplificatoriArchivioOrigine() { return 1; }
        public static int GetVisibleGridAmplificatoriCodTariffa() { return 1; }
        public static int GetVisibleGridAmplificatoriDescrEstesa() { return 1; }
        public static int GetVisibleGridAmplificatoriImmagini() { return 1; }
        public static int GetVisibleGridAmplificatoriLarghezza() { return 1; }
        public static int GetVisibleGridAmplificatoriLunghezza() { return 1; }
        public static int GetVisibleGridAmplificatoriMarca() { return 1; }
        public static int GetVisibleGridAmplificatoriSeleziona() { return 1; }
        public static int GetVisibleGridAmplificatoriSerie() { return 1; }

        /// <summary>Gain of a head-end input with no antenna (dB).</summary>
        public const double GuadagnoUnitarioAntenna = 0;
        /// <summary>Whether an amplifier past its maximum output is held at that maximum.</summary>
        public static bool IsCalcoloSaturazione32Infinity { get; set; }
    }

    /// <summary>
    /// Factors of the plant's attenuation parameters.
    /// </summary>
    public static class AttenuazioneDefaults
    {
        /// <summary>
        /// At 1, a value scaled by this factor keeps its own size.
        /// </summary>
        public const double AttenuazionePerConnessioneCO = 1;
    }

    /// <summary>
    /// Unlike Configurazione's fixed getters, these flags have public setters and can change at run
    /// time. Each of them starts true.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// All seven column flags start visible.
        /// </summary>
        public static class Gui
        {
            public static bool AltezzaSuperfici { get; set; } = true;
            public static bool AttenuatoriCompatibili { get; set; } = true;
            public static bool CodiceTariffaSuperfici { get; set; } = true;
            public static bool DescrizioneEstesaSuperfici { get; set; } = true;
            public static bool ImmagineSuperfici { get; set; } = true;
            public static bool LarghezzaSuperfici { get; set; } = true;
            public static bool LunghezzaSuperfici { get; set; } = true;
        }

        public static class Modules
        {
            /// <summary>
            /// All four accessory flags start true.
            /// </summary>
            public static class Accessori
            {
                public static bool ShowCodTariffa { get; set; } = true;
                public static bool ShowDescEstesa { get; set; } = true;
                public static bool ShowImmagine { get; set; } = true;
                public static bool ShowItemsInPoints { get; set; } = true;
            }
        }
    }
}
