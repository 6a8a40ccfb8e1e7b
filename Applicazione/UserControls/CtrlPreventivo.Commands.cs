/*
 * A quote-editing panel whose button handlers act on the shared preventivo object and then call
 * AggiornaPreventivo so the grids show the change. One handler applies a single VAT rate chosen in
 * a popup to every line. Export and print use whichever of the two grids the grouping checkbox has
 * made visible. A permission-gated handler looks up each line's catalogue entry and copies
 * catalogue prices onto the lines and onto the survey and test items. Copy and paste send the quote through the
 * clipboard as XML text, and pasted lines are appended to the current quote rather than replacing
 * it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Common;
using Applicazione.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Language;
using Applicazione.Language.UserControls;
using Applicazione.Helpers;
using ADF;
using static Applicazione.Global.Core;

namespace Applicazione.UserControls
{
    public partial class CtrlPreventivo : CtrlBase
    {
        /// <summary>
        /// Tells ScegliElemento which of the two quote-level items, survey or test, the user is
        /// choosing.
        /// </summary>
        public enum TipoElemento
        {
            Sopralluogo,
            Collaudo
        }

        #region Eventi controllo

        private void btnApplicaIva_Click(object sender, EventArgs e)
        {
            // The popup is pre-filled with the application's default VAT value and only returns a
            // rate to apply if the user confirms.
            using (CtrlApplicaIva ctrl = new CtrlApplicaIva())
            {
                ctrl.SetData(ApplicazioneUtils.GetValoreIva());
                using (FrmContainer f = new FrmContainer(ctrl, true, true, true))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The same rate overwrites every line, so any per-line VAT set earlier is
                        // lost; on Cancel no line is touched.
                        foreach (RigaPreventivo rp in preventivo.RighePreventivo)
                        {
                            rp.AliquotaIva = ctrl.GetValoreIva();
                        }

                        // Recalculates and redraws only after all lines are changed, so totals
                        // reflect the new rate in one pass.
                        AggiornaPreventivo();
                    }
                }
            }
        }       

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // Exports the grid that matches what the user sees: the grouped view when materials
            // are grouped, otherwise the line-by-line view.
            if (chkRaggruppaMateriali.Checked)
            {
                // The suggested file name is the localized quote word, a space, then the current
                // document's FileName.
                ExportHelper.Export(gridViewPreventivoRaggruppato, ApplicationData.DefaultFolder, ResStringhe.Preventivo + " " + documento.FileName);
            }
            else
            {
                ExportHelper.Export(gridViewPreventivo, ApplicationData.DefaultFolder, ResStringhe.Preventivo + " " + documento.FileName);
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            // Same choice as in export, so the preview shows the layout currently on screen.
            if (chkRaggruppaMateriali.Checked)
            {
                gridViewPreventivoRaggruppato.ShowPrintPreview();
            }
            else
            {
                gridViewPreventivo.ShowPrintPreview();
            }
        }

        private void btnAggiornaPrezzo_Click(object sender, EventArgs e)
        {
            // The catalogue used for every lookup below is the Archivio of the current document.
            Documento doc = documento;
            // Everything inside this block runs only when LogOnUser returns OK for the offer
            // permission; otherwise no price is touched.
            if (HostAuthenticationHelper.LogOnUser(Applicazione.Global.Core.UserPermissions.ICONE_OFFERTA) == ApplicazioneUtils.OK)
            {

                foreach (RigaPreventivo rigaPrevetivo in preventivo.RighePreventivo)
                {
                    DataElement dataElement = null;
                    // Each line type is matched against its own catalogue list, using that type's
                    // code and list-year properties on the line.
                    switch (rigaPrevetivo.TipoElemento)
                    {
                        case DataElement.Tipi.ACCESSORIO:
                            // A catalogue item matches when its Codice equals the line's code and
                            // its AnnoListino equals the line's year, or the archive's AnnoCorrente
                            // for a line year of 0 (the current list).
                            dataElement = doc.Archivio.Accessori.Find(item => item.Codice == rigaPrevetivo.Codice
                                && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.AMPLIFICATORE_TV:
                            dataElement = doc.Archivio.AmplificatoriTV.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.AMPLIFICATORE_SAT:
                            dataElement = doc.Archivio.AmplificatoriSAT.Find(item => item.Codice == rigaPrevetivo.Codice
                                && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.ANTENNA:
                            dataElement = doc.Archivio.Antenne.Find(item => item.Codice == rigaPrevetivo.Codice
                                && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.CAVO:
                            dataElement = doc.Archivio.Cavi.Find(item => item.Codice == rigaPrevetivo.Codice
                                && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.CENTRALINO:
                            dataElement = doc.Archivio.Centralini.Find(item => item.Codice == rigaPrevetivo.Codice
                                && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.DERIVATORE:
                            dataElement = doc.Archivio.Derivatori.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.DERIVATORE_OTTICO:
                            dataElement = doc.Archivio.DerivatoriOttici.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.DIVISORE:
                            dataElement = doc.Archivio.Divisori.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.DIVISORE_OTTICO:
                            dataElement = doc.Archivio.DivisoriOttici.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.FIBRA_OTTICA:
                            dataElement = doc.Archivio.FibreOttiche.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.LNB:
                            dataElement = doc.Archivio.LNBs.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.LNB_OTTICO:
                            dataElement = doc.Archivio.LNBOttici.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.MIX_DEMIX:
                            dataElement = doc.Archivio.MixDemixes.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.PARABOLA:
                            dataElement = doc.Archivio.Parabole.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.PRESA:
                            dataElement = doc.Archivio.Prese.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.RICEVITORE_OTTICO:
                            dataElement = doc.Archivio.RicevitoriOttici.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.SWITCH:
                            dataElement = doc.Archivio.Switches.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            break;
                        case DataElement.Tipi.TRASMETTITORE_OTTICO:
                            dataElement = doc.Archivio.TrasmettitoriOttici.Find(item => item.Codice == rigaPrevetivo.Codice
                                 && (rigaPrevetivo.AnnoListino == 0 ? doc.Archivio.AnnoCorrente : rigaPrevetivo.AnnoListino) == item.AnnoListino);
                            // Line types not named in the switch fall through with dataElement
                            // still null.
                            break;
                    }

                    // A matched catalogue item gives the line its current price; with no match the
                    // line keeps its price.
                    if (dataElement != null)
                    {
                        rigaPrevetivo.Prezzo = dataElement.Prezzo;
                    }

                    // Called once per line, so a quote with 10 lines refreshes 10 times.
                    AggiornaPreventivo();
                }

                // The survey and test items are matched by Codice alone among the accessories,
                // with no list-year condition.
                DeAccessorio dea;
                // Find returns the first accessory with that code; if none matches, the survey
                // price stays as it was.
                dea = doc.Archivio.Accessori.Find(item => item.Codice == preventivo.Sopralluogo.Codice);
                if (dea != null)
                {
                    // Only the price is copied; the rest of the survey item is left unchanged.
                    preventivo.Sopralluogo.Prezzo = dea.Prezzo;
                }

                // Same rule as for the survey: no match means the test price is kept.
                dea = doc.Archivio.Accessori.Find(item => item.Codice == preventivo.Collaudo.Codice);
                if (dea != null)
                {
                    preventivo.Collaudo.Prezzo = dea.Prezzo;
                }
            }

            // Runs whether or not the logon succeeded, so the survey and test display is always
            // refreshed.
            AggiornaSopralluoloCollaudo();
        }

        private void btnScegliSopralluogo_Click(object sender, EventArgs e)
        {
            // Both choose buttons share ScegliElemento and differ only in the TipoElemento they
            // pass.
            ScegliElemento(TipoElemento.Sopralluogo);
        }

        private void btnScegliCollaudo_Click(object sender, EventArgs e)
        {
            ScegliElemento(TipoElemento.Collaudo);
        }

        private void btnCopiaPreventivo_Click(object sender, EventArgs e)
        {
            // The element is only a container for Save; only its inner XML reaches the clipboard.
            XmlNode node = (new XmlDocument()).CreateNode(XmlNodeType.Element, "Preventivo", "");
            preventivo.Save(node);
            // Replaces any existing clipboard content with the serialized quote as plain text.
            Clipboard.SetText(node.InnerXml);
            MessageManager.ShowInfo(ResCtrlPreventivo.RigheCopiate);
        }

        private void btnIncollaPreventivo_Click(object sender, EventArgs e)
        {
            // Does nothing, with no message, when the clipboard holds no text.
            if (Clipboard.ContainsText())
            {
                try
                {
                    string contenuto = Clipboard.GetText();
                    // A fresh element receives the clipboard text as its inner XML,
                    // mirroring how the copy handler produced it.
                    XmlNode node = (new XmlDocument()).CreateNode(XmlNodeType.Element, "Preventivo", "");
                    // Text that is not well-formed XML throws here and ends up in the catch below.
                    node.InnerXml = contenuto;
                    Preventivo p = new Preventivo();
                    // Loads into a separate Preventivo so the current quote is not changed if
                    // loading fails.
                    p.Load(node);

                    // The loaded lines are merged into the current quote by the manager instead of
                    // replacing it, so pasting twice adds the lines twice.
                    preventivoManger.AppendPreventivo(preventivo, p);
                    AggiornaPreventivo();
                    MessageManager.ShowInfo(ResCtrlPreventivo.RigheIncollate);
                }
                catch
                {
                    FormManager.ShowMessageError(ResCtrlPreventivo.RighePreventivoFormatoErrato);
                }
            }
        }

        private void btnSpostaSu_Click(object sender, EventArgs e)
        {
            // Moves the focused line one place up; the down button calls the same method with
            // true.
            Sposta(false);
        }

        private void btnSpostaGiu_Click(object sender, EventArgs e)
        {
            Sposta(true);
        }

        private void gridViewPreventivo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The move buttons depend on the focused row, so their state is refreshed on each
            // focus change.
            RefreshButtonSposta();
        }

        private void chkRaggruppaMateriali_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two grids is visible at a time: the grouped one when the box is
            // checked, the line one otherwise.
            gridPreventivo.Visible = chkRaggruppaMateriali.Checked ? false : true;
            gridPreventivoRaggruppato.Visible = chkRaggruppaMateriali.Checked ? true : false;

            // Called after the switch so the grid that has just become visible shows current data.
            AggiornaPreventivo();
        }

        #endregion
    }
}
