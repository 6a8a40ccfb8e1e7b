/*
 * Event handlers behind an estimate editor's commands act on the shared list
 * document.RighePreventivo. They regenerate standard lines, add lines (typed by hand or picked
 * from a catalog), and remove, duplicate or re-price lines. They also move lines through the
 * clipboard as XML, and export or print whichever grid the showAllCheck box selects. Each handler
 * that changes the list ends by calling RefreshLines, so the grid and its totals are rebuilt from
 * the list. Dialog-based handlers change the list only when the user confirms with OK.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Installation
{
    public partial class EstimateEditor : BaseListControl
    {
        /// <summary>
        /// Swaps the items at From and To in place and does nothing when they are equal. The higher
        /// index is removed first so the lower one still points at the same item. Example with
        /// [a,b,c,d], From=1, To=3: removing 3 then 1 gives [a,c]; inserting d at 1 and b at 3
        /// gives [a,d,c,b].
        /// </summary>
        private void SwapItems<A>(List<A> Lista, int From, int To)
        {
            //facciamo lo swap degli elementi
            A Tmp = Lista[From];
            A NewFrom = Lista[To];

            //togliamo old from ed escambiamolo con newform
            if (From < To)
            {
                //i due interi specificano le posizioni da rimuovere
                Lista.RemoveAt(To);
                Lista.RemoveAt(From);

                //due interi che specificano le posizioni da inserire
                //arrivando dalla prima condizione la lista avrà l'oggetto Old from nella posizione To e New FRom nella posizione From
                Lista.Insert(From, NewFrom);
                Lista.Insert(To, Tmp);
            }
            else if (From > To)
            {
                //i due interi specificano le posizioni da rimuovere
                Lista.RemoveAt(From);
                Lista.RemoveAt(To);

                //due interi che specificano le posizioni da inserire
                //arrivando dalla prima condizione la lista avrà l'oggetto Old from nella posizione To e New FRom nella posizione From
                Lista.Insert(To, Tmp);
                Lista.Insert(From, NewFrom);
            }
        }

        /// <summary>
        /// Replaces the generated lines with a fresh set of common lines and keeps user lines whose
        /// codes are not in the removal list.
        /// </summary>
        private void RegenerateQuote(object sender, EventArgs e)
        {
            DialogResult Scelta = DialogResult.Yes;

            //se gia presente preventivo chiedi per rigenerarlo
            bool RighePreventivoPresenti = document.RighePreventivo.Any(x => x.CodiceTariffa == "SAV000005" || x.CodiceTariffa == "SAV00123" || x.CodiceTariffa == "A100000065");

            // The user is asked to confirm only when a line with one of the three checked tariff
            // codes exists; otherwise Scelta stays Yes and regeneration runs silently.
            if (document.RighePreventivo.Count > 0 && RighePreventivoPresenti)
                Scelta = Notifier.Ask(QuoteCommand.Rigenera);
            if (Scelta == DialogResult.Yes)
            {
                //preliminari
                int RigheRimosse = document.RighePreventivo.RemoveAll(x =>
                x.CodiceTariffa == "SAV000005"
                || x.CodiceTariffa == "SAV00123"
                || x.CodiceTariffa == "A100000066"
                || x.CodiceTariffa == "A100000065"
                || x.CodiceTariffa == "T.500.010.0010"
                || x.CodiceTariffa == "T.500.010.0020"
                || x.CodiceTariffa == "ID.010.000.00" //scavo impegnativo
                || x.CodiceTariffa == "ID.010.000.01" //scavo eccessivo
                || x.CodiceTariffa == "ID.010.000.02"); //percorso impegnativo

                // The quote document supplies the plant (Impianto) from which the common lines are
                // built; the returned list replaces document.RighePreventivo as a whole.
                QuoteDocument GestoreImpianto = DocumentType as QuoteDocument;

                //aggiungiamo le voci comuni
                document.RighePreventivo = estimateSource.AggiungiVociComuni(GestoreImpianto.Impianto, document);

                //ricalcoliamo il tutto
                RefreshLines();

                Notifier.Show(QuoteCommand.PreventivoGenerato);
            }
        }

        private void AddManualLine(object sender, EventArgs e)
        {
            // The new line gets placeholder code and description, quantity 1, VAT 0 and the
            // user-generated flag, and is shown for editing before it reaches the document.
            using (EstimateLineControl LineControl = new EstimateLineControl())
            {
                //creiamo oggetto di ritorno
                EstimateItem RPCC = new EstimateItem
                {
                    Codice = "NEW",
                    Descrizione = "Scrivi descrizione",
                    CodiceTariffa = "NEW",
                    Quantita = 1,
                    AliquotaIva = 0,
                    GeneratoUtente = true
                };

                LineControl.BindSource(RPCC);
                LineControl.PopulateFields();

                // The three dialog flags are read from EmbeddedData2 rather than passed as
                // literals.
                using (EditorDialog Host = new EditorDialog(LineControl, EmbeddedData2.ReadInt32(4120) != 0, EmbeddedData2.ReadInt32(4124) != 0, EmbeddedData2.ReadInt32(4128) != 0))
                {
                    //se l'utente conferma
                    if (Host.ShowDialog() == DialogResult.OK)
                    {
                        // Edits are copied from the control into RPCC only on OK; on cancel the
                        // object is discarded and the document is untouched.
                        LineControl.CommitChanges();

                        //aggiungiamo il tutto
                        document.RighePreventivo.Add(RPCC);

                        RefreshLines();
                    }
                }
            }
        }

        private void AddCatalogLine(object sender, EventArgs e)
        {
            using (CatalogSearchPanel SearchPanel = new CatalogSearchPanel())
            {
                // The search criteria (element type and free selection) come from EmbeddedData2
                // values, so the panel opens already filtered.
                SearchPanel.BindContext(DocumentType as QuoteDocument, null, new ElementSearchCriteria
                {
                    TipoElementoDaCercare = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(4136),
                    SelezioneLibera = EmbeddedData2.ReadInt32(4140) != 0
                });
                SearchPanel.ResetState();

                using (EditorDialog Host = new EditorDialog(SearchPanel, EmbeddedData2.ReadInt32(4144) != 0, EmbeddedData2.ReadInt32(4148) != 0, EmbeddedData2.ReadInt32(4152) != 0))
                {
                    //se l'utente conferma
                    if (Host.ShowDialog() == DialogResult.OK)
                    {
                        // The panel view is refreshed before BuildSelectedItem, so the item is
                        // built from the panel's current state; one item is added per confirmed
                        // dialog.
                        SearchPanel.RefreshView();

                        //aggiungiamo il tutto
                        document.RighePreventivo.Add(SearchPanel.BuildSelectedItem());

                        RefreshLines();
                    }
                }
            }
        }

        private void RemoveSelectedLine(object sender, EventArgs e)
        {
            if (Notifier.Ask(QuoteCommand.Rimuovi) == DialogResult.Yes)
            {
                // The cast gives null when no row is focused or the row is not an EstimateItem.
                EstimateItem RigaPreventivoAttuale = gridView.GetFocusedRow() as EstimateItem;
                // List.Remove deletes only the first occurrence.
                document.RighePreventivo.Remove(RigaPreventivoAttuale);

                RefreshLines();
            }
        }

        private void DuplicateFocusedLine(object sender, EventArgs e)
        {
            EstimateItem RigaPreventivoAttuale = gridView.GetFocusedRow() as EstimateItem;

            // A copy of the focused line is added, so editing either grid row leaves the other
            // unchanged; with no focused line nothing is added.
            if (RigaPreventivoAttuale != null)
                document.RighePreventivo.Add(RigaPreventivoAttuale.Clone());

            // Runs even when nothing was duplicated.
            RefreshLines();
        }

        private void PostLineEdits(object sender, EventArgs e)
        {
            // PostEditor saves the value still open in the grid's active cell editor into its row,
            // so RefreshLines sees the edit.
            gridView.PostEditor();

            RefreshLines();
        }

        private void PostArchiveEdits(object sender, EventArgs e)
        {
            // Posts the editor of gridView, not archiveView, before the refresh.
            gridView.PostEditor();

            RefreshLines();
        }

        private void ApplyVatToAll(object sender, EventArgs e)
        {
            using (VatRateEditor VatEditor = new VatRateEditor())
            {
                // The editor opens preset to 22; whatever value is confirmed overwrites
                // AliquotaIva on every line, including user-generated ones.
                VatEditor.SetValue(22);

                using (EditorDialog Host = new EditorDialog(VatEditor, true, true, false))
                {
                    if (Host.ShowDialog() == DialogResult.OK)
                    {
                        foreach (EstimateItem RP in document.RighePreventivo)
                            RP.AliquotaIva = VatEditor.GetValue();

                        RefreshLines();
                    }
                }
            }
        }

        private void ExportGrid(object sender, EventArgs e)
        {
            // The checkbox selects the grid that is visible (see OnUseArchiveChanged), so the
            // export matches what the user sees.
            if (showAllCheck.Checked)
            {
                // The file name is Strings.Preventivo, then a packed resource string, then the
                // document's file name.
                GridExporter.ExportaExcel(archiveView, VersionInfo.Current.DefaultFolder, Strings.Preventivo + ResourceDataReader.ReadPackedString(84) + DocumentType.FileName);
            }
            else
            {
                GridExporter.ExportaExcel(gridView, VersionInfo.Current.DefaultFolder, Strings.Preventivo + ResourceDataReader.ReadPackedString(84) + DocumentType.FileName);
            }
        }

        private void PrintGrid(object sender, EventArgs e)
        {
            // Same view choice as ExportGrid.
            if (showAllCheck.Checked)
            {
                archiveView.ShowPrintPreview();
            }
            else
            {
                gridView.ShowPrintPreview();
            }
        }

        /// <summary>
        /// Updates each line's price from the matching archive item, then updates the survey and
        /// testing prices from archive accessories.
        /// </summary>
        private void ResolveArchivePrices(object sender, EventArgs e)
        {
            QuoteDocument Quote = DocumentType as QuoteDocument;

            // The answer is compared as an integer to a value from EmbeddedData2; any other answer
            // skips the re-pricing but still reaches RefreshSiteData.
            if ((int)Notifier.Ask(ResourceDataReader.ReadPackedString(14033)) == EmbeddedData2.ReadInt32(4188))
            {
                Accessory Accessorio;

                foreach (EstimateItem Riga in document.RighePreventivo)
                {
                    // A new matcher is made per line; its Matches… methods act as predicates for
                    // List.Find, which returns the first match or null.
                    LineMatcher Matcher = new LineMatcher();
                    Matcher.Line = Riga;
                    CatalogItem2 Match = null;

                    // Each element type is looked up only in its own archive list; a type with no
                    // case leaves Match null, so the line keeps its price.
                    switch (Matcher.Line.TipoElemento)
                    {
                        case CatalogItem2.ItemType.Variant18:
                            Match = Quote.Archivio.Accessori.Find(Matcher.MatchesAccessory);
                            break;
                        case CatalogItem2.ItemType.Variant11:
                            Match = Quote.Archivio.AmplificatoriTV.Find(Matcher.MatchesTvAmplifier);
                            break;
                        case CatalogItem2.ItemType.Variant0:
                            Match = Quote.Archivio.AmplificatoriSAT.Find(Matcher.MatchesSatAmplifier);
                            break;
                        case CatalogItem2.ItemType.Variant1:
                            Match = Quote.Archivio.Antenne.Find(Matcher.MatchesAntenna);
                            break;
                        case CatalogItem2.ItemType.Variant2:
                            Match = Quote.Archivio.Cavi.Find(Matcher.MatchesCable);
                            break;
                        case CatalogItem2.ItemType.Variant3:
                            Match = Quote.Archivio.Centralini.Find(Matcher.MatchesCentralino);
                            break;
                        case CatalogItem2.ItemType.Variant4:
                            Match = Quote.Archivio.Derivatori.Find(Matcher.MatchesDerivator);
                            break;
                        case CatalogItem2.ItemType.Variant13:
                            Match = Quote.Archivio.DerivatoriOttici.Find(Matcher.MatchesOpticalDerivator);
                            break;
                        case CatalogItem2.ItemType.Variant5:
                            Match = Quote.Archivio.Divisori.Find(Matcher.MatchesDivider);
                            break;
                        case CatalogItem2.ItemType.Variant14:
                            Match = Quote.Archivio.DivisoriOttici.Find(Matcher.MatchesOpticalDivider);
                            break;
                        case CatalogItem2.ItemType.Variant15:
                            Match = Quote.Archivio.FibreOttiche.Find(Matcher.MatchesOpticalFiber);
                            break;
                        case CatalogItem2.ItemType.Variant6:
                            Match = Quote.Archivio.LNBs.Find(Matcher.MatchesLnb);
                            break;
                        case CatalogItem2.ItemType.Variant12:
                            Match = Quote.Archivio.LNBOttici.Find(Matcher.MatchesOpticalLnb);
                            break;
                        case CatalogItem2.ItemType.Variant7:
                            Match = Quote.Archivio.MixDemixes.Find(Matcher.MatchesMixDemix);
                            break;
                        case CatalogItem2.ItemType.Variant9:
                            Match = Quote.Archivio.Parabole.Find(Matcher.MatchesDish);
                            break;
                        case CatalogItem2.ItemType.Variant10:
                            Match = Quote.Archivio.Prese.Find(Matcher.MatchesOutlet);
                            break;
                        case CatalogItem2.ItemType.Variant16:
                            Match = Quote.Archivio.RicevitoriOttici.Find(Matcher.MatchesOpticalReceiver);
                            break;
                        case CatalogItem2.ItemType.Variant8:
                            Match = Quote.Archivio.Switches.Find(Matcher.MatchesSwitch);
                            break;
                        case CatalogItem2.ItemType.Variant17:
                            Match = Quote.Archivio.TrasmettitoriOttici.Find(Matcher.MatchesOpticalTransmitter);
                            break;
                    }

                    // A matched archive item gives the line its current price; with no match the
                    // line keeps its price.
                    if (Match != null)
                        Riga.Prezzo = Match.Prezzo;

                    // Called once for each line, after that line's price has been set.
                    RefreshLines();
                }

                // Survey and testing prices come from the first accessory accepted by
                // IsSurveyAccessory and IsTestingAccessory; with none found the current price
                // stays.
                Accessorio = Quote.Archivio.Accessori.Find(IsSurveyAccessory);
                if (Accessorio != null)
                    document.Sopralluogo.Prezzo = Accessorio.Prezzo;

                Accessorio = Quote.Archivio.Accessori.Find(IsTestingAccessory);
                if (Accessorio != null)
                    document.Collaudo.Prezzo = Accessorio.Prezzo;
            }

            // Runs whether or not the user confirmed, so the site data is redrawn in both cases.
            RefreshSiteData();
        }

        private void EditSurvey(object sender, EventArgs e)
        {
            // Survey and testing share ChooseElement and differ only in the EditMode value read
            // from EmbeddedData2.
            ChooseElement((EditMode)EmbeddedData2.ReadInt32(4192));
        }

        private void EditTesting(object sender, EventArgs e)
        {
            ChooseElement((EditMode)EmbeddedData2.ReadInt32(4196));
        }

        private void CopyLinesToClipboard(object sender, EventArgs e)
        {
            // The node's type comes from EmbeddedData2 and its name from a packed resource string;
            // the paste handler builds a node with the same name.
            XmlNode Nodo = new XmlDocument().CreateNode((XmlNodeType)EmbeddedData2.ReadInt32(4200), ResourceDataReader.ReadPackedString(299), "");

            document.WriteXml(Nodo);

            // Only InnerXml (the children written by WriteXml) goes to the clipboard, not the
            // wrapping node.
            Clipboard.SetText(Nodo.InnerXml);

            Notifier.Show(QuoteCommand.RigheCopiate);
        }

        private void PasteLinesFromClipboard(object sender, EventArgs e)
        {
            // With no text on the clipboard the handler does nothing and shows no message.
            if (Clipboard.ContainsText())
            {
                try
                {
                    string Testo = Clipboard.GetText();

                    // XmlResolver is null so no external resources are resolved while the text is
                    // parsed; assigning InnerXml parses the clipboard text as children of the
                    // node.
                    XmlNode Nodo = new XmlDocument { XmlResolver = null }.CreateNode((XmlNodeType)EmbeddedData2.ReadInt32(4204), ResourceDataReader.ReadPackedString(299), "");
                    Nodo.InnerXml = Testo;

                    EstimateDocument Incollato = new EstimateDocument();
                    // The pasted lines are read into a separate EstimateDocument and then merged
                    // into the current one by MergeLines.
                    Incollato.ReadXml(Nodo);

                    estimateSource.MergeLines(document, Incollato);

                    RefreshLines();

                    Notifier.Show(QuoteCommand.RigheIncollate);
                }
                catch
                {
                    // Any exception from parsing, reading or merging ends here with a single
                    // format-error message.
                    Notifier.ShowError(QuoteCommand.RighePreventivoFormatoErrato);
                }
            }
        }

        private void ShowDetailView(object sender, EventArgs e)
        {
            // Both view handlers call MoveRow and differ only in the flag read from EmbeddedData2.
            MoveRow(EmbeddedData2.ReadInt32(4208) != 0);
        }

        private void ShowSummaryView(object sender, EventArgs e)
        {
            MoveRow(EmbeddedData2.ReadInt32(4212) != 0);
        }

        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row-dependent buttons are refreshed every time focus moves in the grid.
            UpdateRowButtons();
        }

        private void OnUseArchiveChanged(object sender, EventArgs e)
        {
            // gridControl is shown when the checkbox state, as 0 or 1, equals a value from
            // EmbeddedData2; archiveGrid simply follows the checkbox.
            gridControl.Visible = (showAllCheck.Checked ? 1 : 0) == EmbeddedData2.ReadInt32(4216);
            archiveGrid.Visible = showAllCheck.Checked;

            RefreshLines();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on an explicit dispose, then lets
            // the base class dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
