/*
 * Shows and edits a satellite installation's first and second dish, LNB, cable and motor type in a
 * DevExpress property grid, with an accessories grid placed below it inside a scrollable
 * container. The object passed to SetOwner may be a QuoteDocument, which goes to the accessories
 * panel, or a SatelliteBillOfMaterials, which is wrapped in an InstallationViewModel that becomes
 * the grid's selected object. ApplyDefaults then binds the grid, hides the hardware category
 * unless the wizard has one satellite and one dish, and shrinks the grid to fit its shown rows.
 * Each selector row's button opens a selection dialog and rebinds the grid when the choice
 * changes, and each detail row's button opens the current item or warns when none is set.
 */
namespace Installation
{
    using System;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;

    /// <summary>
    /// Classe utilizzata per la gestione del controllo impianto antenne.
    /// </summary>
    public partial class SatellitePropertiesControl : GridSettingsControl
    {
        /// <summary>
        /// View model bound to the property grid, created only in SetOwner from a
        /// SatelliteBillOfMaterials; it stays null until then, and RefreshGrid and every button
        /// handler read it without a null check, so SetOwner must run with such an object first.
        /// </summary>
        private InstallationViewModel DataSource; 

        /// <summary>
        /// Controls and rows built by InitializeComponent; InitializeRows later replaces some of
        /// the editor rows' field names and editors.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private AccessoriesPanel2 cPanelAccessori1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Category row with no child rows; it only titles the accessories panel shown below the
        /// grid.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP1Campo2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP1Campo3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP1Dettaglio;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiHardware;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP2Campo2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP2Campo3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erP2Dettaglio;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLNBCampo2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLNBCampo3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLNBDettaglio;
        /// <summary>
        /// Holds the motor-type row as well as the four cable rows.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiCavo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTipoMotore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCavo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCavoCampo2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCavoCampo3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCavoDettaglio;
       
        /// <summary>
        /// Costruttore della classe.
        /// </summary>
        public SatellitePropertiesControl() 
        {
            // Rows must exist before InitializeRows attaches editors to them and before
            // AdjustRowHeights walks them.
            this.InitializeComponent();
            this.InitializeRows();

            // Gives rows left with zero height a usable default; this runs before ApplyDefaults
            // hides any category, so only rows visible at this point are adjusted.
            SatellitePropertiesControl.AdjustRowHeights(this.propertyGrid);
        }

        /// <summary>
        /// Il metodo gestitsce l'aggiornamento del comando.
        /// </summary>
        /// <param name="obj"></param>
        public override void SetOwner(object obj)
        {
            // The object is tested against two types independently; if it is neither, the
            // accessories context and DataSource stay as they were.
            base.SetOwner(obj);
            QuoteDocument documento = obj as QuoteDocument;
            if (documento != null)
            {
                this.cPanelAccessori1.SetOwnerContext(documento);
            }

            SatelliteBillOfMaterials distinta = obj as SatelliteBillOfMaterials;
            if (distinta != null)
            {
                // A new view model is created on each call with a bill of materials, so the grid
                // shows it only after the next RefreshGrid.
                this.DataSource = new InstallationViewModel(distinta);
            }
        }

        /// <summary>
        /// Il metodo gestisce il refresh del comando.
        /// </summary>
        public override void ApplyDefaults()
        {
            // Binding comes first because the visibility step reads DataSource.EditorsVisibili and
            // the height fit must count the final set of visible rows.
            this.RefreshGrid();
            this.gestioneVisualizzazioneCampi();
        }

        /// <summary>
        /// Il metodo gestisce l'abilitazione o la disabilitazione dei componenti del comando.
        /// </summary>
        /// <param name="abilita"></param>
        public override void SetEnabledState(bool abilita)
        {
            // Only the four selector rows and the motor-type row are switched; the detail and
            // Campo rows keep their current enabled state.
            this.erP1.Enabled = (abilita == true);
            this.erP2.Enabled = (abilita == true);
            this.erLNB.Enabled = (abilita == true);
            this.erCavo.Enabled = (abilita == true);
            this.erTipoMotore.Enabled = (abilita == true);
        }

        /// <summary>
        /// Il metodo gestisce la visualizzazione dei campi in funzione dei dati impostati.
        /// </summary>
        private void gestioneVisualizzazioneCampi()
        {
            // The hardware category is shown only when the wizard has exactly one satellite and
            // exactly one dish, and even then only if the view model allows editors; every other
            // combination hides it.
            if (Owner.Impianto.ImpiantoWizard.NumeroSatelliti == 1)
            {
                if (Owner.Impianto.ImpiantoWizard.NumeroParabole == 1)
                {
                    this.crDatiHardware.Visible = DataSource.EditorsVisibili;
                }
                else
                {
                    this.crDatiHardware.Visible = false;
                }
            }
            else
            {
                this.crDatiHardware.Visible = false;
            }
            // Visibility may have just changed, so the grid height is recomputed; FitGridHeight
            // already sets the height, and this assignment stores the same value again.
            this.propertyGrid.Height = FitGridHeight(this.propertyGrid);
        }
        
        /// <summary>
        /// Il metodo legge tutte le righe del dettaglio di visualizzazione e regola le altezze delle righe che hanno altezza nulla.
        /// </summary>
        /// <param name="grid"></param>
        protected static void AdjustRowHeights(PropertyGridControl grid)
        {
            // GetFirst and GetNext walk the rows in grid order, and the loop ends when GetNext
            // returns null.
            BaseRow row = grid.GetFirst();
            while (row != null)
            {
                // Hidden rows are skipped and keep whatever height they already have.
                if (row.Visible == true)
                {
                    if (row.Height == 0)
                    {
                        // Only a height of exactly zero is replaced: category rows get 23 and all
                        // other rows get 16, while rows with an explicit height stay unchanged.
                        row.Height = (row is CategoryRow) ? 23 : 16;
                    }
                }

                row = grid.GetNext(row);
            }
        }

        /// <summary>
        /// Il metodo calcola l'altezza occupata dalla griglia tenendo conto delle proprietà di visibilità ed espansione. Poi 
        /// assegna l'altezza alla griglia stessa.
        /// </summary>
        /// <param name="grid"></param>
        protected static int FitGridHeight(PropertyGridControl grid)
        {
            // Starts from a 5-pixel margin; each counted row then adds its height plus 3, so one
            // expanded category of 23 with four visible 16-pixel children gives 5 + 26 + 4 × 19 =
            // 107.
            int height = 5;
            for (BaseRow row = grid.GetFirst(); row != null; row = grid.GetNext(row))
            {
                if (row.Visible == true)
                {
                    // Top-level rows are always counted when visible; a child row is left out when
                    // its direct parent is hidden or collapsed, and only the direct parent is
                    // checked, not rows further up.
                    if (row.ParentRow != null && (row.ParentRow == null || row.ParentRow.Visible == false || row.ParentRow.Expanded == false))
                    {
                        continue;
                    }

                    height += (row.Height + 3);
                }
            }

            // The height is applied to the grid here as well as returned, and Refresh redraws it
            // at the new size.
            grid.Height = height;
            grid.Refresh();
            return height;
        }

        /// <summary>
        /// Il metodo inizializza le principali righe del dettaglio
        /// </summary>
        private void InitializeRows()
        {
            // Motor type gets a spin editor whose change handler commits each edit at once; each
            // selector row gets a searchable image combo box, and each detail row gets an image
            // combo box with one item, both wired to the button handlers below.
            EditorFactory factory = new EditorFactory();
            this.erTipoMotore.Properties.RowEdit = factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(15474), EmbeddedData2.ReadInt32(63676) != 0, EmbeddedData2.ReadDouble(63680), EmbeddedData2.ReadDouble(63688), EmbeddedData2.ReadDouble(63696), new EventHandler(this.PGDatiImpianto_CellValueChanged));
            // These eight field names replace those set in InitializeComponent, and all of them
            // are read from the same packed-string entry.
            this.erP1.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erP1.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(this.RowP1Click));
            this.erP1Dettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erP1Dettaglio.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(this.RowDettaglioP1Click), ResourceDataReader.ReadPackedString(2456));
            this.erP2.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erP2.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(this.RowP2Click));
            this.erP2Dettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erP2Dettaglio.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(this.RowDettaglioP2Click), ResourceDataReader.ReadPackedString(2456));
            this.erLNB.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erLNB.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(this.RowLNBClick));
            this.erLNBDettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erLNBDettaglio.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(this.RowDettaglioLNBClick), ResourceDataReader.ReadPackedString(2456));
            this.erCavo.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erCavo.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(this.RowCavoClick));
            this.erCavoDettaglio.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.erCavoDettaglio.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(this.RowDettaglioCavoClick), ResourceDataReader.ReadPackedString(2456));
        }

        /// <summary>
        /// Il metodo assegna l'oggetto sorgente alla griglia delle proprietà configurandone le caratteristiche.
        /// </summary>
        public void RefreshGrid()
        {
            // Clearing the selected object before setting it again makes the grid rebind even when
            // the same view model instance is assigned; the lines after it then set the
            // description of the second item in each selector combo box to the current code from
            // the view model.
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = this.DataSource;
            ((RepositoryItemImageComboBox)this.erP1.Properties.RowEdit).Items[1].Description = this.DataSource.CodiceParabola1;
            ((RepositoryItemImageComboBox)this.erP2.Properties.RowEdit).Items[1].Description = this.DataSource.CodiceParabola2;
            ((RepositoryItemImageComboBox)this.erLNB.Properties.RowEdit).Items[1].Description = this.DataSource.CodiceLNB;
            ((RepositoryItemImageComboBox)this.erCavo.Properties.RowEdit).Items[1].Description = this.DataSource.CodiceCavo;
            // The accessories grid is rebound to the view model's list on every refresh, so it
            // follows changes made through the dialogs.
            this.cPanelAccessori1.GridAccessori.DataSource = this.DataSource.ListaAccessori;
            this.propertyGrid.Refresh();
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante Parabola1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowP1Click(object sender, ButtonPressedEventArgs e)
        {
            // The dialog starts from the current first dish; the view model is changed and the
            // grid rebound only when the returned value differs from it under !=, so getting the
            // same value back causes no rebind.
            AntennaSpec codiceParabola = ParabolaDialogs.EditParabola(Owner, this.DataSource.DeParabola1, new BrandFilter(), EmbeddedData2.ReadInt32(63720) != 0);
            if (codiceParabola != this.DataSource.DeParabola1)
            {
                this.DataSource.DeParabola1 = codiceParabola;
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante di dettaglio della Parabola 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowDettaglioP1Click(object sender, ButtonPressedEventArgs e)
        {
            // Without a selected dish there is nothing to open, so a warning is shown in place of
            // the dialog.
            if (this.DataSource.DeParabola1 != null)
            {
                ParabolaDialogs.ShowParabola(Owner, this.DataSource.DeParabola1, EmbeddedData2.ReadInt32(63724) != 0);
            }
            else
            {
                Notifier.Avviso("Nessun hardware selezionato");
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante Parabola2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowP2Click(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the first dish, applied to the second dish.
            AntennaSpec codiceParabola = ParabolaDialogs.EditParabola(Owner, this.DataSource.DeParabola2, new BrandFilter(), EmbeddedData2.ReadInt32(63728) != 0);
            if (codiceParabola != this.DataSource.DeParabola2)
            {
                this.DataSource.DeParabola2 = codiceParabola;
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante di dettaglio della Parabola 2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowDettaglioP2Click(object sender, ButtonPressedEventArgs e)
        {
            // Opens the second dish's dialog only when one is set, otherwise warns.
            if (this.DataSource.DeParabola2 != null)
            {
                ParabolaDialogs.ShowParabola(Owner, this.DataSource.DeParabola2, EmbeddedData2.ReadInt32(63732) != 0);
            }
            else
            {
                Notifier.Avviso("Nessun hardware selezionato");
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante LNB.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowLNBClick(object sender, ButtonPressedEventArgs e)
        {
            // The LNB dialog starts from the current LNB; an unchanged result leaves the view
            // model and grid as they are.
            LnbSettings codiceLNB = LnbDialogs2.SelectLnb(Owner, this.DataSource.DeLNB, new BrandFilter(), EmbeddedData2.ReadInt32(63736) != 0);
            if (codiceLNB != this.DataSource.DeLNB)
            {
                this.DataSource.DeLNB = codiceLNB;
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante di dettaglio LNB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowDettaglioLNBClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the LNB dialog only when an LNB is set, otherwise warns.
            if (this.DataSource.DeLNB != null)
            {
                LnbDialogs2.ShowLnb(Owner, this.DataSource.DeLNB, EmbeddedData2.ReadInt32(63740) != 0);
            }
            else
            {
                Notifier.Avviso("Nessun hardware selezionato");
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sulla voce Cavo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowCavoClick(object sender, ButtonPressedEventArgs e)
        {
            // The cable dialog starts from the current cable; the grid is rebound only when the
            // result differs.
            Cable codiceCavo = CableDialogs.SelectCable(Owner, this.DataSource.DeCavo, new BrandFilter(), EmbeddedData2.ReadInt32(63744) != 0);
            if (codiceCavo != this.DataSource.DeCavo)
            {
                this.DataSource.DeCavo = codiceCavo;
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Il metodo gestisce il click sul pulsante di dettaglio cavo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowDettaglioCavoClick(object sender, ButtonPressedEventArgs e)
        {
            // The detail button for the cable opens CableDialogs.EditCable, not a show dialog, and
            // does not rebind the grid afterwards.
            if(this.DataSource.DeCavo != null)
            {
                CableDialogs.EditCable(Owner, this.DataSource.DeCavo, EmbeddedData2.ReadInt32(63748) != 0);
            }
            else
            {
                Notifier.Avviso("Nessun hardware selezionato");
            }
        }

        /// <summary>
        /// Wired to the motor-type spin editor in InitializeRows.
        /// </summary>
        private void PGDatiImpianto_CellValueChanged(object sender, EventArgs e)
        {
            // PostEditor writes the spin editor's current value into the bound view model right
            // away rather than waiting for the row to lose focus.
            bool res = this.propertyGrid.PostEditor();
        }
    }
}
