/*
 * Loads the head-end units available for the current document, shows them in a grid that can be
 * narrowed by brand, and stores the user's pick on the document's wizard data. SetData must run
 * before LoadData, because every loading method reads documento without a null check.
 * CaricaCentralini refills the shared centralini list from the chosen archive origin, and
 * CaricaInGriglia then filters and sorts it for display. SelezionaCentralino writes the choice to
 * the document, and LoadCentralino reads it back into the detail panel ctrlCentralino.
 * ValidateData refuses to move on while no unit is stored.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Common.Nodes;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;


#endregion

namespace Applicazione.UserControls.Wizard.SAT
{
    public partial class CtrlCentralinoSATDTT : CtrlBase
    {
        /// <summary>
        /// Set only by SetData and null until then; the loading and validation methods dereference
        /// it directly.
        /// </summary>
        private Documento documento = null;
        /// <summary>
        /// Handed to GeneraListaNodiCentraliniRegolati on each load; the grid is always bound to a
        /// new sorted list built from it, never to this list itself.
        /// </summary>
        private readonly List<NodeCentralino> centralini = new List<NodeCentralino>();
        /// <summary>
        /// Current brand filter; the "all" entry means no filtering, and the value is kept across
        /// reloads.
        /// </summary>
        private string marca = ResCtrlCercaCommon.Tutte;

        #region Constructor

        public CtrlCentralinoSATDTT()
        {
            InitializeComponent();
            // The archive and brand pickers exist only when Core.IsCyvelia; otherwise the origin
            // is always DataStoreManager.OrigineArchivi and the brand stays "all".
            pnlRicerca.Visible = Core.IsCyvelia;
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            HelpFile = HelpFiles.CtrlCentralinoSATDTT;
            ComboFiller.FillArchivioOrigine(riCmbArchivioOrigine, imageCollection1);
        } 
        
        #endregion

        #region Funzioni per interfaccia ICtrlWizard

        public override void SetData(object obj)
        {
            // Any other object is ignored and the previous document is kept.
            if (obj is Documento)
            {
                documento = obj as Documento;
            }
        }

        public override void LoadData()
        {
            CaricaTutto();
        }

        public override bool ValidateData()
        {
            bool ok = true;
            // The choice lives on the document, so a unit picked on an earlier visit passes
            // without being picked again.
            if (documento.Impianto.ImpiantoWizard.NodeCentralino == null)
            {
                ok = false;
                MessageManager.ShowErrorBox(ResErrorMessages.CentralinoErrMsg);
            }
            return ok;
        }

        #endregion

        #region Funzioni private

        private void CaricaTutto()
        {
            if (Core.IsCyvelia)
            {
                List<DeCentralino> list = DataStoreManager.GetCentralini(DataStoreManager.OrigineArchivi, documento);
                FillComboMarca(list);
                // Handlers are detached while the combos are set from code, so these assignments
                // do not start a reload before the explicit CaricaCentralini below; they are
                // attached again afterwards.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                cmbMarca.SelectedIndexChanged -= cmbMarca_SelectedIndexChanged;
                // The combo index is the ArchiviWizard value cast to int, and CaricaCentralini
                // casts it back, so the item order must follow the enum order.
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbMarca.EditValue = marca;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                cmbMarca.SelectedIndexChanged += cmbMarca_SelectedIndexChanged;
            }
            CaricaCentralini();
            LoadCentralino();
        }

        private void FillComboMarca(List<DeCentralino> list)
        {
            // "all" comes first, then each brand in the order first met, with duplicates skipped;
            // for example, brands A, B, A give all, A, B.
            List<string> categorie = new List<string>();
            categorie.Add(ResCtrlCercaCommon.Tutte);
            foreach (DeCentralino deCentralino in list)
            {
                if (!categorie.Contains(deCentralino.Marca))
                {
                    categorie.Add(deCentralino.Marca);
                }
            }

            cmbMarca.Properties.Items.Clear();
            foreach (string value in categorie)
            {
                // Value and text are the same brand string, so cmbMarca.Text in the handler can be
                // compared directly with each node's Marca.
                cmbMarca.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(value, value, -1));
            }
        }

        private void SelezionaCentralino()
        {
            // Null when the grid is empty or nothing is focused; in that case only the detail
            // panel is refreshed.
            NodeCentralino selectedNode = gridView.GetFocusedRow() as NodeCentralino;

            if (selectedNode != null)
            {
                if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
                {
                    // Clears the old node's flag so that only one row shows the radio check.
                    documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                }
                documento.Impianto.ImpiantoWizard.NodeCentralino = selectedNode;
                documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = true;
                gridView.RefreshData();
            }
            LoadCentralino();
        }

        private void LoadCentralino()
        {
            DeCentralino centralino = null;
            if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                centralino = documento.Impianto.ImpiantoWizard.NodeCentralino.DataElement as DeCentralino;
            }
            // Called even with a null unit, so the detail panel is cleared when nothing is chosen.
            ctrlCentralino.SetData(documento, centralino);
        }

        #endregion

        #region Funzioni pubbliche

        public void CaricaCentralini()
        {
            ManagerFromWizardTVSAT managerWizard = new ManagerFromWizardTVSAT(documento);

            ArchiviWizard origine = DataStoreManager.OrigineArchivi;
            if (Core.IsCyvelia)
            {
                origine = (ArchiviWizard)cmbArchivi.SelectedIndex;
            }
            managerWizard.GeneraListaNodiCentraliniRegolati(origine, centralini);
            CaricaInGriglia();
            btnSeleziona.Enabled = centralini.Count > 0;
            if (documento.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                DeCentralino centralino = documento.Impianto.ImpiantoWizard.NodeCentralino.DataElement as DeCentralino;

                // Nodes are rebuilt on every load, so the stored choice is matched by brand and
                // code and replaced with the new instance; if no match exists under the new
                // origin, the old node is dropped from the document.
                NodeCentralino trovato = centralini.Find(delegate(NodeCentralino x)
                {
                    return
                    (
                      x.Marca == centralino.Marca
                      &&
                      x.Codice == centralino.Codice
                    );
                }
                );
                if (trovato != null)
                {
                    documento.Impianto.ImpiantoWizard.NodeCentralino = trovato;
                    documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = true;
                    CaricaInGriglia();
                }
                else
                {
                    documento.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                    documento.Impianto.ImpiantoWizard.NodeCentralino = null;
                }
            }
        }

        #endregion

        #region Funzioni per aggiornare la griglia

        private void CaricaInGriglia()
        {
            // The grid is unbound first, so it drops the old list before the new one is attached.
            gridCtrl.DataSource = null;

            List<NodeCentralino> lstTemp = centralini;
            if (marca != ResCtrlCercaCommon.Tutte)
            {
                lstTemp = lstTemp.FindAll(delegate(NodeCentralino x)
                {
                    return
                    (
                        x.Marca == marca
                    );
                }
                );
            }

            // The selected row comes first, then units with IsOK set, then brand and code; for
            // example, a selected unit that is not OK still sorts above an OK unit that is not
            // selected.
            lstTemp =
              (from t in lstTemp
               orderby t.Selezionato descending, t.IsOK descending, t.Marca, t.Codice
               select t).ToList();

            gridCtrl.DataSource = lstTemp;
            gridCtrl.Enabled = (gridCtrl.DataSource != null);
            // An empty result, whether from the origin or from the brand filter, shows the "no
            // component found" panel.
            pnlMessage.Visible = (lstTemp.Count == 0);
        }

        #endregion

        #region Event handler

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of archive rebuilds the nodes and refreshes the detail panel.
            CaricaCentralini();
            LoadCentralino();
        }

        private void cmbMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the grid is filtered again; the node list is not rebuilt.
            marca = cmbMarca.Text;
            CaricaInGriglia();
        }

        /// <summary>
        /// Click sul pulsante seleziona
        /// </summary>
        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaCentralino();
        }

        /// <summary>
        /// Doppio click in griglia, per attivare il pulsante seleziona
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // mi serve per gestire il doppio click anche nel momento in cui sono su una riga vuota
            // sono costretto a dover verficare dove arriva il click del mouse
            Point point = gridCtrl.PointToClient(Control.MousePosition);

            // Double-clicks on headers or on empty space below the rows are ignored.
            if (gridView.CalcHitInfo(point).InRow)
            {
                SelezionaCentralino();
            }
        }

        #endregion

        #region ICtrlImpiantoWizard Members

        public string GetIntestazione()
        {
            return ResStringheWizard.CentralinoIntestazione;
        }
        public string GetDidascalia()
        {
			return ResStringheWizard.CentralinoDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }
        #endregion
    }
}
