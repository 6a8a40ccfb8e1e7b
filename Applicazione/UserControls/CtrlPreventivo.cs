/*
 * Shows and edits the estimate passed to SetData, and keeps every grid, total and charge field in
 * step with it. Each action (generate, add, search, remove, duplicate, move, edit a cell, pick a
 * charge) changes preventivo.RighePreventivo or its Sopralluogo/Collaudo entries and then calls
 * AggiornaPreventivo. AggiornaPreventivo rebinds the active grid, recomputes the totals and
 * refreshes the two charge fields. A row can be moved up or down only past rows with the same
 * Codice and CodiceTariffa, so each such set keeps its members' relative slots in the list.
 * SetData must run before any handler, because every method dereferences preventivo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Language.UserControls;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Biz;
using Applicazione.Global;
using ADF;

namespace Applicazione.UserControls
{
    public partial class CtrlPreventivo : CtrlBase
    {

        /// <summary>
        /// The estimate being edited, assigned only by SetData. Every handler reads and changes its
        /// row list in place.
        /// </summary>
        private Preventivo preventivo;

        /// <summary>
        /// Rebuilds the generated rows when the generate button is pressed.
        /// </summary>
        private PreventivoManager preventivoManger;

        private LabelControl labelControl3;

        /// <summary>
        /// Picks which data fields the code and description columns of both grids show, based on
        /// global settings.
        /// </summary>
        public CtrlPreventivo()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlPreventivo;
            // The minimum scroll size is the full panel size, so the container shows scrollbars
            // when the control is drawn smaller than the panel.
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(pnlCenter.Width, pnlCenter.Height);

            preventivoManger = new PreventivoManager();
            if (Core.UseCodiceTariffaInPreventivo)
            {
                gcCodice.FieldName = "CodiceTariffa";
                gcCodiceRagg.FieldName = "CodiceTariffa";
                // When the registry company name equals this particular value, the description
                // columns show CodiceDescrizione instead of their designer default.
                if (Core.ApplicationInfo.CompanyNameForRegistry == "Jalvaro")
                {
                    gcDescrizione.FieldName = "CodiceDescrizione";
                    gcDescrizioneRagg.FieldName = "CodiceDescrizione";
                }
            }
            else
            {
                gcCodice.FieldName = "Codice";
                gcCodiceRagg.FieldName = "Codice";
            }
        }

        /// <summary>
        /// Objects that are not a Preventivo are ignored, and the current estimate stays as it was.
        /// </summary>
        public override void SetData(Object obj)
        {
            if (obj is Preventivo)
            {
                preventivo = obj as Preventivo;
                AggiornaPreventivo();
            }
        }

        protected override void ApplyReadOnly()
        {
            base.ApplyReadOnly();
            // Export and print depend on the user's permission levels, which are read as integers
            // where any nonzero value enables the button.
            btnEsporta.Enabled = (int)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.ASTE_ESPORTA_CSV) != 0;
            btnStampa.Enabled = (int)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.ASTE_STAMPA_ASTA) != 0;
            seTotaleImporto.Properties.ReadOnly = (bool)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.DOC_MODIFICA_AMMONTARE_AVVISO) == false;
            seTotaleImponibile.Properties.ReadOnly = (bool)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.DOC_MODIFICA_AMMONTARE_AVVISO) == false;
            seIva.Properties.ReadOnly = (bool)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.DOC_MODIFICA_AMMONTARE_AVVISO) == false;

            // Runs last so that the buttons that depend on IsReadOnly pick up the state just
            // applied by the base class.
            EnableButtons();
        }

        /// <summary>
        /// The central refresh point that every change to the estimate ends in. Only the grid
        /// matching the grouping checkbox is rebound, so the other grid keeps its last data until
        /// the checkbox state changes.
        /// </summary>
        private void AggiornaPreventivo()
        {
            if (chkRaggruppaMateriali.Checked)
            {
                // The grouped list is rebuilt from scratch on every refresh, so it never holds
                // stale sums. It is a separate set of objects, so nothing done to it reaches the
                // real rows.
                List<RigaPreventivoRaggruppata> dataSource = CreaDataSourceRaggruppato();
                gridPreventivoRaggruppato.DataSource = dataSource;
                gridPreventivoRaggruppato.RefreshDataSource();
            }
            else
            {
                gridPreventivo.DataSource = preventivo.RighePreventivo;
                gridPreventivo.RefreshDataSource();
            }
            EnableButtons();

            // The totals come from the estimate itself and are not summed from the grid, so both
            // views show the same figures.
            seTotaleImporto.EditValue = preventivo.GetImporto();
            seTotaleImponibile.EditValue = preventivo.GetImponibile();
            seIva.EditValue = preventivo.GetIva();
            AggiornaSopralluoloCollaudo();
        }

        /// <summary>
        /// Crea una la lista di righe raggruppate per codice 
        /// </summary>
        private List<RigaPreventivoRaggruppata> CreaDataSourceRaggruppato()
        {
            // Rows are grouped by Codice alone and ordered by that code. Rows that share a Codice
            // but differ in CodiceTariffa therefore end up in one line.
            List<RigaPreventivoRaggruppata> dataSource = new List<RigaPreventivoRaggruppata>();
            List<RigaPreventivo> righePreventivo = preventivo.RighePreventivo;
            foreach (IGrouping<string, RigaPreventivo> group in righePreventivo.GroupBy(r => r.Codice).OrderBy(g => g.Key))
            {
                // Descriptive fields, price and VAT rate come from the first row of each group,
                // while quantity, taxable amount and total are summed. For example, two rows of
                // one code with quantities 2 and 3 and taxable amounts 20 and 30 become one line
                // with quantity 5, taxable amount 50 and the first row's price.
                RigaPreventivo rigaPreventivo = group.First();
                double quantitaTotale = group.Sum(r => r.Quantita);
                double imponibile = group.Sum(r => r.Imponibile);
                double iva = group.Sum(r => r.Iva);
                double importo = group.Sum(r => r.Importo);

                dataSource.Add(new RigaPreventivoRaggruppata()
                {
                    Codice = rigaPreventivo.Codice,
                    CodiceTariffa = rigaPreventivo.CodiceTariffa,
                    CodiceDescrizione = rigaPreventivo.CodiceDescrizione,
                    Descrizione = rigaPreventivo.Descrizione,
                    UnitaMisura = rigaPreventivo.UnitaMisura,
                    Quantita = quantitaTotale,
                    Prezzo = rigaPreventivo.Prezzo,
                    Imponibile = imponibile,
                    AliquotaIva = rigaPreventivo.AliquotaIva,
                    Importo = importo
                });
            }
            return dataSource;
        }

        private void EnableButtons()
        {
            // Remove and duplicate work on the focused row, so they are enabled only when rows
            // exist and the control is not read-only.
            btnRimuoviRigaPreventivo.Enabled = preventivo.RighePreventivo.Count > 0 ? !IsReadOnly : false;
            btnDuplica.Enabled = preventivo.RighePreventivo.Count > 0 ? !IsReadOnly : false;
            // Copy depends on the user's permission to edit document items and not on the
            // read-only state, while paste follows the read-only state.
            btnCopiaPreventivo.Enabled = (int)ADF.IstanzeDiLavoro.CurrUser.GetAutorizzazione(AutorizzatoATE.DOC_MODIFICA_VOCI_AVVISO) != 0;
            btnIncollaPreventivo.Enabled = !IsReadOnly;
        }

        /// <summary>
        /// Both charges are shown as "code - description" with the price beside them, taken
        /// straight from the estimate's Sopralluogo and Collaudo entries.
        /// </summary>
        private void AggiornaSopralluoloCollaudo()
        {
            lblSopralluogo.Text = String.Format("{0} - {1}", preventivo.Sopralluogo.Codice, preventivo.Sopralluogo.Descrizione);
            seSopralluogo.EditValue = preventivo.Sopralluogo.Prezzo;

            lblCollaudo.Text = String.Format("{0} - {1}", preventivo.Collaudo.Codice, preventivo.Collaudo.Descrizione);
            seCollaudo.EditValue = preventivo.Collaudo.Prezzo;
        }

        /// <summary>
        /// Opens a search dialog limited to estimate rows of one series and copies the chosen row's
        /// code, description and price into either the Sopralluogo or the Collaudo charge.
        /// </summary>
        private void ScegliElemento(TipoElemento tipoElemento)
        {
            Documento documento = this.documento;

            // The series filter is "SPRL" for Sopralluogo and "COL" for anything else.
            string serie = tipoElemento == TipoElemento.Sopralluogo ? "SPRL" : "COL";

            using (CtrlCercaDataElement ctrlCerca = new CtrlCercaDataElement())
            {
                ctrlCerca.SetData(documento, null, new FiltroDataElement()
                {
                    TipoElementoDaCercare = DataElement.Tipi.ACCESSORIO,
                    Serie = serie,
                    SelezioneLibera = false
                });
                ctrlCerca.LoadData();

                using (FrmContainer frm = new FrmContainer(ctrlCerca, true, false, true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Commit has to run before GetRigaPreventivo so that the selection made in
                        // the dialog is available to read.
                        ctrlCerca.Commit();

                        var rigaPreventivo = ctrlCerca.GetRigaPreventivo();
                        // If the user confirms without a selected row, the charge is left
                        // unchanged.
                        if (rigaPreventivo != null)
                        {
                            if (tipoElemento == TipoElemento.Sopralluogo)
                            {
                                preventivo.Sopralluogo.Codice = rigaPreventivo.Codice;
                                preventivo.Sopralluogo.Descrizione = rigaPreventivo.Descrizione;
                                preventivo.Sopralluogo.Prezzo = rigaPreventivo.Prezzo;

                                lblSopralluogo.Text = String.Format("{0} - {1}", preventivo.Sopralluogo.Codice, preventivo.Sopralluogo.Descrizione);
                                seSopralluogo.EditValue = preventivo.Sopralluogo.Prezzo;
                            }
                            else
                            {
                                preventivo.Collaudo.Codice = rigaPreventivo.Codice;
                                preventivo.Collaudo.Descrizione = rigaPreventivo.Descrizione;
                                preventivo.Collaudo.Prezzo = rigaPreventivo.Prezzo;

                                lblCollaudo.Text = String.Format("{0} - {1}", preventivo.Collaudo.Codice, preventivo.Collaudo.Descrizione);
                                seCollaudo.EditValue = preventivo.Collaudo.Prezzo;
                            }
                        }
                    }
                }
            }

            ///Aggiorno server la riepilogo totali
            AggiornaPreventivo();
        }

        /// <summary>
        /// Enables each move button only when the focused row has a same-set neighbour in that
        /// direction.
        /// </summary>
        private void RefreshButtonSposta()
        {
            RigaPreventivo rigaSelezionata = gridViewPreventivo.GetFocusedRow() as RigaPreventivo;
            btnSpostaGiu.Enabled = SpostaGiuPossibile(rigaSelezionata);
            btnSpostaSu.Enabled = SpostaSuPossibile(rigaSelezionata);
        }

        /// <summary>
        /// The focused row can move up only if it is not first among its set. A null row gives
        /// index -1 and an empty set, so IndexOf returns -1 and the method returns false.
        /// </summary>
        private bool SpostaSuPossibile(RigaPreventivo riga)
        {
            int indice = preventivo.RighePreventivo.IndexOf(riga);
            List<int> listaIndiciFratelli = GetListaIndiciFratelli(riga);
            return listaIndiciFratelli.IndexOf(indice) > 0;
        }

        /// <summary>
        /// With a null row both sides equal -1, so the method returns false. For a set at list
        /// positions {1, 4, 6}, the row at 6 gets false and the rows at 1 and 4 get true.
        /// </summary>
        private bool SpostaGiuPossibile(RigaPreventivo riga)
        {
            int indice = preventivo.RighePreventivo.IndexOf(riga);
            List<int> listaIndiciFratelli = GetListaIndiciFratelli(riga);
            return listaIndiciFratelli.IndexOf(indice) < listaIndiciFratelli.Count - 1;
        }

        /// <summary>
        /// Returns, in ascending list order, the positions of all rows whose Codice and
        /// CodiceTariffa both match the given row. FindAll keeps the list order, which the move
        /// logic relies on.
        /// </summary>
        private List<int> GetListaIndiciFratelli(RigaPreventivo riga)
        {
            List<int> listaIndici = new List<int>();
            if (riga != null)
            {
                List<RigaPreventivo> fratelli = preventivo.RighePreventivo.FindAll(r => r.Codice == riga.Codice && r.CodiceTariffa == riga.CodiceTariffa);
                foreach (RigaPreventivo item in fratelli)
                {
                    listaIndici.Add(preventivo.RighePreventivo.IndexOf(item));
                }
            }
            return listaIndici;
        }

        /// <summary>
        /// Swaps the focused row with the nearest row of its set above or below, so rows of other
        /// codes stay in place. For a set at positions {1, 4, 6}, moving the row at 4 down swaps
        /// positions 4 and 6.
        /// </summary>
        private void Sposta(bool spostaInGiu)
        {
            RigaPreventivo riga = gridViewPreventivo.GetFocusedRow() as RigaPreventivo;
            if (riga != null)
            {
                int indice = preventivo.RighePreventivo.IndexOf(riga);
                List<int> listaIndiciFratelli = GetListaIndiciFratelli(riga);
                int indiceFratelli = listaIndiciFratelli.IndexOf(indice);
                int indiceDaScambiare = indice;
                // No bounds check here: the move buttons are enabled only when SpostaGiuPossibile
                // or SpostaSuPossibile returns true, so the neighbour index exists.
                if (spostaInGiu)
                {
                    indiceDaScambiare = listaIndiciFratelli[indiceFratelli + 1];
                }
                else
                {
                    indiceDaScambiare = listaIndiciFratelli[indiceFratelli - 1];
                }
                Swap(preventivo.RighePreventivo, indice, indiceDaScambiare);

                AggiornaPreventivo();
                gridPreventivo.Focus();
                // Focus follows the moved row to its new position after the grid is rebound, so
                // pressing the button again keeps moving the same row.
                gridViewPreventivo.FocusedRowHandle = gridViewPreventivo.GetRowHandle(preventivo.RighePreventivo.IndexOf(riga));
            }
        }

        /// <summary>
        /// Swaps the two elements by removing both and inserting them again. Equal indices leave
        /// the list unchanged.
        /// </summary>
        private void Swap<T>(List<T> lista, int index1, int index2)
        {
            T temp1 = lista[index1];
            T temp2 = lista[index2];

            if (index1 < index2)
            {
                // The higher index is removed first so the lower index still points at the same
                // element. For [A,B,C,D] with index1=1 and index2=3: remove 3 gives [A,B,C],
                // remove 1 gives [A,C], insert D at 1 gives [A,D,C], insert B at 3 gives
                // [A,D,C,B].
                lista.RemoveAt(index2);
                lista.RemoveAt(index1);

                lista.Insert(index1, temp2);
                lista.Insert(index2, temp1);
            }
            else if (index1 > index2)
            {
                lista.RemoveAt(index1);
                lista.RemoveAt(index2);

                lista.Insert(index2, temp1);
                lista.Insert(index1, temp2);

            }
        }

        private void btnGeneraPreventivo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = DialogResult.Yes;
            // The confirmation is asked only when at least one row was entered by the user.
            // Otherwise generation goes ahead without a prompt.
            bool ciSonoRighePreventivoGenerate = preventivo.RighePreventivo.Any(r => r.GeneratoUtente);
            if (preventivo.RighePreventivo.Count > 0 && ciSonoRighePreventivoGenerate)
            {
                result = MessageManager.ShowQuestionBox(ResCtrlPreventivo.Rigenera);
            }

            if (result == DialogResult.Yes)
            {
                // Rows not flagged GeneratoUtente are removed before the manager builds the new
                // list from the document's plant and this estimate. The returned list then
                // replaces RighePreventivo.
                preventivo.RighePreventivo.RemoveAll(rp => !rp.GeneratoUtente);
                Documento documento = this.documento;
                preventivo.RighePreventivo = preventivoManger.CreaPreventivo(documento.Impianto, preventivo);
                AggiornaPreventivo();
                MessageManager.ShowInfo(ResCtrlPreventivo.PreventivoGenerato);
            }
        }

        private void btnAggiungiRigaPreventivo_Click(object sender, EventArgs e)
        {
            using (CtrlRigaPreventivo ctrl = new CtrlRigaPreventivo())
            {
                // A new row starts with placeholder text, quantity 1 and a 22% VAT rate. It is
                // flagged as user-generated, so regeneration's RemoveAll does not drop it.
                RigaPreventivo nuovaRiga = new RigaPreventivo()
                {
                    Codice = "CODICE",
                    Descrizione = "DESCRIZIONE",
                    CodiceTariffa = "CODICE_TARIFFA",
                    Quantita = 1,
                    AliquotaIva = 22,
                    GeneratoUtente = true
                };

                ctrl.SetData(nuovaRiga);
                ctrl.LoadData();
                using (FrmContainer frm = new FrmContainer(ctrl, true, true, false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The row is committed and added only when the dialog returns OK. On
                        // cancel the new object is discarded and the estimate is unchanged.
                        ctrl.Commit();
                        preventivo.RighePreventivo.Add(nuovaRiga);
                        AggiornaPreventivo();
                    }
                }
            }
        }

        private void btnAggiungiDaRicerca_Click(object sender, EventArgs e)
        {
            using (CtrlCercaDataElement ctrl = new CtrlCercaDataElement())
            {
                // Unlike ScegliElemento, no series filter is set and free selection is allowed.
                ctrl.SetData(documento, null, new FiltroDataElement()
                {
                    TipoElementoDaCercare = DataElement.Tipi.ACCESSORIO,
                    SelezioneLibera = true
                });
                ctrl.LoadData();
                using (FrmContainer frm = new FrmContainer(ctrl, true, true, false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ctrl.Commit();
                        preventivo.RighePreventivo.Add(ctrl.GetRigaPreventivo());
                        AggiornaPreventivo();
                    }
                }
            }
        }

        private void btnRimuoviRigaPreventivo_Click(object sender, EventArgs e)
        {
            if (MessageManager.ShowQuestionBox(ResCtrlPreventivo.Rimuovi) == DialogResult.Yes)
            {
                // If no row is focused, riga is null, Remove finds nothing and the list stays as
                // it was, but the view is still refreshed.
                RigaPreventivo riga = gridViewPreventivo.GetFocusedRow() as RigaPreventivo;
                bool r = preventivo.RighePreventivo.Remove(riga);
                AggiornaPreventivo();
            }
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            RigaPreventivo riga = gridViewPreventivo.GetFocusedRow() as RigaPreventivo;
            // Appends a copy of the focused row to the end of the list, so the two rows are edited,
            // moved and removed apart.
            preventivo.RighePreventivo.Add(riga.Clone());
            AggiornaPreventivo();
        }

        /// <summary>
        /// PostEditor writes the value in the open cell editor into the bound row before the totals
        /// are recalculated. Without it, the totals would use the value from before the edit.
        /// </summary>
        private void repSE_EditValueChanged(object sender, EventArgs e)
        {
            bool isPostOk = gridViewPreventivo.PostEditor();
            AggiornaPreventivo();
        }

        /// <summary>
        /// Same sequence as the spin-edit handler: the edited quantity is posted to the row first,
        /// and then the totals are refreshed.
        /// </summary>
        private void repQuantita_EditValueChanged(object sender, EventArgs e)
        {
            gridViewPreventivo.PostEditor();
            AggiornaPreventivo();
        }
    }
}
