/*
 * Fills DevExpress image combo boxes used as search filters from a list of data elements. It
 * builds the distinct, sorted brands and, for one chosen brand, that brand's distinct, sorted
 * series, along with the fixed three-entry archive source list. A brand equal to the DaSelezionare
 * resource string locks the series combo instead of filling it. SelectComboValue and
 * ExtractComboValue write and read a selection through each item's Value compared as a string, so
 * a value read by one can be found again by the other.
 */
namespace Applicazione.Biz
{
    using Applicazione.Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Language;
    using Language.Archivi.UserControls.CtrlCerca;
    using System.Collections.Generic;
    using System.Linq;

    internal static class ComboFiller
    {
        public static string JOLLY_VUOTO = "*";

        /// <summary>
        /// Rebuilds the series list for one brand. Example: elements (ACME, B), (acme, A), (ACME,
        /// B), (Other, C) with marca "Acme" give items A, B, because the brand match ignores case.
        /// With aggiungiTutti the TUTTI_FILTRO entry goes in front, giving TUTTI_FILTRO, A, B, and
        /// the first entry is then selected.
        /// </summary>
        public static void FillComboSerie<S>(List<S> list, ImageComboBoxEdit cmbSerie,
            string marca, bool aggiungiTutti = false) where S : Archivi.Common.DataElement
        {
            cmbSerie.Properties.Items.Clear();
            // The placeholder brand leaves the list empty and locks the editor. Any other brand
            // unlocks it, so an earlier lock never stays in place.
            if (marca == ResCtrlCercaCommon.DaSelezionare)
            { cmbSerie.Properties.ReadOnly = true; cmbSerie.EditValue = string.Empty; return; }
            else cmbSerie.Properties.ReadOnly = false;
            List<S> filteredList = list.Where(x => string.Equals(x.Marca,marca, System.StringComparison.OrdinalIgnoreCase)).ToList();
            List<string> serie = new List<string>();
            foreach (S element in filteredList)
            {
                // Series are de-duplicated with exact, case-sensitive string equality, unlike the
                // brand match above, so "a" and "A" become two separate entries.
                if (serie.Contains(element.Serie) == false)
                    serie.Add(element.Serie);
            }
            serie.Sort();
            foreach (string serieItem in serie)
            {
                cmbSerie.Properties.Items.Add(
                    new ImageComboBoxItem(serieItem, serieItem == string.Empty ? string.Empty : serieItem, 0));
            }
            if (aggiungiTutti)
            {
                // Inserted after sorting so the catch-all entry stays first whatever its text.
                // Image index -1 gives it no icon.
                cmbSerie.Properties.Items.Insert(0, new ImageComboBoxItem(DefaultConstants.TUTTI_FILTRO,DefaultConstants.TUTTI_FILTRO, -1));
            }
            cmbSerie.SelectedIndex = 0;
        }

        /// <summary>
        /// Per compilazione combo dei filtri di ricerca (marca)
        /// </summary>
        internal static void FillComboMarca<S>(List<S> list, ImageComboBoxEdit cmbMarca, string marcaVoid)
            where S : Archivi.Common.DataElement
        {
            // The placeholder is seeded first so it appears exactly once, even when an element
            // carries the same brand text. It is sorted together with the real brands, so its
            // position follows the sort rather than staying on top.
            List<string> marche = new List<string>() { marcaVoid };
            foreach (S element in list)
            {
                if (marche.Contains(element.Marca) == false)
                    marche.Add(element.Marca);
            }
            marche.Sort();
            // The list is built before the items are cleared. No selection is set here, so the
            // caller decides what is shown.
            cmbMarca.Properties.Items.Clear();
            foreach (string marcaItem in marche)
            {
                int index =cmbMarca.Properties.Items.Add(
                    new ImageComboBoxItem(marcaItem, marcaItem, 0));
            }
        }

        /// <summary>
        /// Per compilazione combo dei filtri di ricerca (archivio)
        /// </summary>
        internal static void FillComboArchivi(ImageComboBoxEdit cmbArchivi)
        {

            // Items are appended without clearing, so this expects an empty combo. Image indexes
            // 0, 1 and 2 pick the icons in that order.
            int indexNewUser = cmbArchivi.Properties.Items.Add(
                new ImageComboBoxItem(ResStringheWizard.ArchivioDocumentoUtenteProgramma, ResId.ARCHIVIO_DOC_UTENTE_PROGRAMMA, 0));


            int indexNewDoc = cmbArchivi.Properties.Items.Add(
                new ImageComboBoxItem(ResStringheWizard.ArchivioDocumentoProgramma, ResId.ARCHIVIO_DOC_PROGRAMMA, 1));


            int indexUserNew = cmbArchivi.Properties.Items.Add(
                new ImageComboBoxItem(ResStringheWizard.ArchivioDocumentoUtente, ResId.ARCHIVIO_DOC_UTENTE, 2));
        }

        /// <summary>
        /// Popola il repository item usato nel controllo ricerca archivi all'interno della classe che mappa la ricerca nelle inserisci procedure
        /// </summary>
        internal static void FillArchivioOrigine(RepositoryItemImageComboBox repCmbArchivio, ImageCollection imageCollection)
        {
            // Entries carry a value and the image index of the matching image, with no text. The three
            // images are added below in the same order as these entries.
            var indexNewDocUser = repCmbArchivio.Items.Add(
                new ImageComboBoxItem(string.Empty, ResId.ARCHIVIO_DOC_UTENTE_PROGRAMMA, 0));

            var indexNewDoc = repCmbArchivio.Items.Add(
                new ImageComboBoxItem(string.Empty, ResId.ARCHIVIO_DOC_PROGRAMMA, 1));

            var indexUserNew = repCmbArchivio.Items.Add(
                new ImageComboBoxItem(string.Empty, ResId.ARCHIVIO_DOC_UTENTE, 2));

            imageCollection.AddImage(ResComuni.ArchivioDocumento);
            imageCollection.AddImage(ResComuni.ArchivioProgramma);
            imageCollection.AddImage(ResComuni.ArchivioUtente);
        }

        internal static void SelectComboValue(ImageComboBoxEdit comboBoxEdit, string value)
        {
            int index = -1;
            // Matching is on Value.ToString() with ordinal equality. When nothing matches, index
            // stays -1 and the selection is cleared.
            var item = comboBoxEdit.Properties.Items.ToList().Find(x => x.Value.ToString() == value);
            if (item != null)
                index = comboBoxEdit.Properties.Items.IndexOf(item);
            comboBoxEdit.SelectedIndex = index;
        }

        internal static string ExtractComboValue(ImageComboBoxEdit comboBoxEdit)
        {
            string result = string.Empty;
            // Returns an empty string both for an empty list and for no selection.
            // SelectComboValue turns that empty string back into index -1 unless some item's value
            // is itself empty.
            if (comboBoxEdit.Properties.Items.Count > 0 && comboBoxEdit.SelectedIndex >= 0)
                result = comboBoxEdit.Properties.Items[comboBoxEdit.SelectedIndex].Value.ToString();
            return result;
        }

    }
}
