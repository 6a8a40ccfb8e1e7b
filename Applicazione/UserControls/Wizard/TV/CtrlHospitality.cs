/*
 * Shows the hospitality components stored in ImpiantoWizard.ComponentiHospitality as a grid of
 * code and quantity rows, and writes edits back. The stored value is a dash-separated list of
 * codes in which a code repeated n times means quantity n. Loading splits the list, looks each
 * code up among the document's HOSPITALITY accessories and groups equal elements into rows. The
 * add and remove handlers edit the grid's bound list in place, and Commit expands the rows back
 * into repeated codes. SetData and LoadData must run before any handler, because every path reads
 * documento and the bound list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common;

namespace Applicazione.UserControls.Wizard.TV
{
    public partial class CtrlHospitality : CtrlBase
    {
        /// <summary>
        /// Set only by SetData, so Impianto and ImpiantoWizard fail until a Documento has been
        /// supplied.
        /// </summary>
        private Documento documento;

        public CtrlHospitality()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlComponenti1SATWB;
        }

        private Impianto Impianto
        {
            get
            {
                return documento.Impianto;
            }
        }

        private ImpiantoWizard ImpiantoWizard
        {
            get
            {
                return Impianto.ImpiantoWizard;
            }
        }

        public override void SetData(object obj)
        {
            // Any argument that is not a Documento leaves the current document unchanged.
            if (obj is Documento)
                documento = obj as Documento;
        }

        public override void LoadData()
        {
            CaricaGrigliaComponenti();
        }

        public override bool ValidateData()
        {
            // Saves quantities the user edited directly in the grid, and always reports the step
            // as valid.
            Commit();
            return true;
        }

        public string GetIntestazione()
        {
            return Language.ResStringheWizard.StepComponenti1SATIntestazione;
        }

        public string GetDidascalia()
        {
            return @"";
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        private void CaricaGrigliaComponenti()
        {
            var componenti = ImpiantoWizard.ComponentiHospitality;
            // For example, "A-A-B" splits into ["A","A","B"].
            var componentiSplit = componenti.Split(new[] { '-' });
            var accDelTipoOggetto = new List<DataElement>();

            foreach (var item in componentiSplit)
            {
                // Codes with no matching accessory are skipped, so they disappear from the stored
                // string at the next Commit.
                var accessorio = DataStoreManager
                    .GetAccessori(DataStoreManager.OrigineArchivi, documento)
                    .Find(aac => aac.Codice == item);
                if (accessorio != null)
                    accDelTipoOggetto.Add(accessorio);
            }

            // Using the split above, this gives the rows (A,2) and (B,1), in order of first
            // appearance.
            var quantitaPerComponenti = accDelTipoOggetto
                .GroupBy(x => x)
                .Select(g => new OggettoConQuantita
                {
                    DataElement = g.Key,
                    Quantita = g.Count()
                })
                .ToList();

            gridCtrlComponenti.DataSource = null;
            gridCtrlComponenti.DataSource = quantitaPerComponenti;
        }

        private void btnAddComponente_Click(object sender, EventArgs e)
        {
            var accessorio = AccessorioHelper.Seleziona(documento, null, null, true);

            if (accessorio != null)
            {
                // This is the list bound by CaricaGrigliaComponenti, which is why LoadData must
                // have run first.
                var quantitaPerComponenti = gridCtrlComponenti.DataSource as List<OggettoConQuantita>;
                var oggettoEsistente = quantitaPerComponenti.Find(x => x.DataElement == accessorio);
                if (oggettoEsistente != null)
                {
                    oggettoEsistente.Quantita += 1;
                }
                else
                {
                    quantitaPerComponenti.Add(new OggettoConQuantita
                    {
                        DataElement = accessorio,
                        Quantita = 1
                    });
                }

                // Commits before refreshing so the stored string already holds the new count when
                // the grid redraws.
                Commit();
                gridCtrlComponenti.RefreshDataSource();
            }
        }

        private void btnDelComponente_Click(object sender, EventArgs e)
        {
            var row = gridViewComponenti.GetFocusedRow() as OggettoConQuantita;
            if (row == null) return;

            var risp = MessageManager.ShowQuestionBox(Language.ResStringheWizard.StepComponenti1SATRemoveConf);

            if (risp != DialogResult.Yes) return;

            var quantitaPerComponenti = gridCtrlComponenti.DataSource as List<OggettoConQuantita>;

            if (quantitaPerComponenti != null)
            {
                // Removes the whole row, dropping every unit of that code, not just one.
                quantitaPerComponenti.Remove(row);
                Commit();
            }

            // Rebuilds the rows from the string just committed.
            CaricaGrigliaComponenti();
        }

        public override void Commit()
        {
            base.Commit();

            var oggettiPerComponenti = gridCtrlComponenti.DataSource as List<OggettoConQuantita>;

            // The rows (A,2) and (B,1) give "A-A-B", and an empty list gives an empty string.
            var componenti = string.Join("-", oggettiPerComponenti.SelectMany(o => Enumerable.Repeat(o.DataElement.Codice, o.Quantita)));
            ImpiantoWizard.ComponentiHospitality = componenti;
        }

        private void btnDettagliComponente_Click(object sender, EventArgs e)
        {
            // Rows whose element is not a DeAccessorio are ignored.
            var accessorio = (gridViewComponenti.GetFocusedRow() as OggettoConQuantita)?.DataElement as DeAccessorio;
            if (accessorio == null) return;

            AccessorioHelper.Visualizza(documento, accessorio, ReadOnlyControls);
        }

        /// <summary>
        /// One grid row; Quantita is bound to a spin editor limited to 1–999.
        /// </summary>
        public class OggettoConQuantita
        {
            public DataElement DataElement { get; set; }
            public int Quantita { get; set; }
        }
    }
}
