/*
 * Shows one fibre-optic splitter node in a property grid and edits it there. SetData wraps the
 * node in a property object, subscribes to that object's change event, sets the captions and fills
 * the floor list. LoadData and RefreshData then bind the grid to that object. So SetData must run
 * first, because every later path uses the property field. In the floor combo, picking the extra
 * add item opens a dialog to create a floor and then cancels the edit. Picking a different
 * catalogue article reshapes the outputs, recalculates the signal from the input, raises a
 * modification and rebinds the grid.
 */
namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyDerivatoreOttico : CtrlPropertyBase
    {
        #region Private Field
        /// <summary>
        /// Wrapper bound to the grid. It stays null until SetData receives a NodeDerivatoreOttico,
        /// and any other object type leaves the previous value in place. Each successful SetData
        /// also subscribes property_ModifiedProperty to the new wrapper's event.
        /// </summary>
        Common.Property.PropertyDerivatoreOttico property;
        /// <summary>
        /// Created once in InitializePropertyGrid and kept as erPiano's editor. Only its Items
        /// change afterwards, when CreateRepositoryPiani clears and rebuilds them.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPiani;
        #endregion

        #region Fields
        /// <summary>
        /// Edit value of the last item in the floor combo. EditValueChanging compares the new
        /// value's ToString with this text, so a floor whose Id printed the same would be treated
        /// as the add item.
        /// </summary>
        static string ID_NUOVO = "AGGIUNGI_NUOVO";
        #endregion

        #region Costruttore
        /// <summary>
        /// The designer rows must exist before InitializePropertyGrid attaches editors to erCodice,
        /// erDatiEstesi and erPiano, so the two calls must stay in this order.
        /// </summary>
        public CtrlPropertyDerivatoreOttico()
        {
            InitializeComponent();
            // Attaches the editors only. Nothing is bound yet, so the grid shows no data until
            // SetData and LoadData run.
            InitializePropertyGrid();
        }
        #endregion

        #region metodi

        /// <summary>
        /// imposta i dati
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData(object obj)
        {
            // chiama il metodo nella base che imposta il tipo lavoro
            base.SetData(obj);
            // effettua un controllo di tipo
            if (obj is Common.Nodes.NodeDerivatoreOttico)
            {
                // istanzia l'oggetto property
                property = new Common.Property.PropertyDerivatoreOttico(obj as Common.Nodes.NodeDerivatoreOttico);
                // gestisce l'evento di modifica della property
                property.ModifiedProperty += new System.EventHandler<Events.PropertyModifiedEventArgs>(property_ModifiedProperty);
                // imposta i titoli di default
                ImpostaCaptionHotel(property.NodeDerivatoreOttico.Impianto.Edificio.IsHotel, erScala, erPiano, null);
                // crea la lista dei piani
                CreateRepositoryPiani();
            }
        }

        /// <summary>
        /// Carica i dati
        /// </summary>
        public override void LoadData()
        {
            // azzera il control
            propGrid.SelectedObject = null;
            // imposta l'oggetto
            propGrid.SelectedObject = property;
            // imposta la descrizione nel control per il codice
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // ricarica il contenuto del control
            propGrid.Refresh();
        }
       /// <summary>
        /// Assegna la readonly
        /// </summary>
        /// <param name="readOnly"></param>
        public override void ApplyReadOnly(bool readOnly)
        {
            // imposta il flag di editabilità delle righe come da flag di read only
            erDenominazione.Enabled = readOnly == false;
            // Only three rows are toggled here. erScala and both signal rows are read-only from
            // the designer, and erMarca, erDescrizione and erDatiEstesi keep their current state.
            erPiano.Enabled = readOnly == false;
            erCodice.Enabled = readOnly == false;
        }

       

        /// <summary>
        /// Seleziona da archivio
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // recupera delle compatibilità
            Archivi.Filtri.FiltroDerivatoriOttici filtro = new Archivi.Filtri.FiltroDerivatoriOttici
            {
                CompareCriteriaNumeroUscite = Archivi.Filtri.Filtro.CompareValue.Eugale,
                NumeroUscite = property.NodeDerivatoreOttico.NumeroUsciteUsate
            };
            // seleziona dall'archivio
            Archivi.Common.DeDerivatoreOttico id = Archivi.Biz.DerivatoreOtticoHelper.Seleziona(documento, property.DeDerivatoreOttico, filtro, true);

            // effettua un controllo per verificare che l'id sia diverso da quello attuale
            if (id != property.DeDerivatoreOttico)
            {
                // imposta l'id
                property.DeDerivatoreOttico = id;
                // verifica che la quantita sia diversa
                if (property.DeDerivatoreOttico.NumeroUscite != property.NodeDerivatoreOttico.Uscite.Count)
                {
                    // rimuove tutte le uscite non collegate con il crito
                    int rimosse = property.NodeDerivatoreOttico.Uscite.RemoveAll(x => x.EdgeOut == null);
                    // aggiunge tutte
                    for (int i = property.NodeDerivatoreOttico.Uscite.Count; i < property.DeDerivatoreOttico.NumeroUscite; i += 1)
                    {
                        // istanzia l'uscita
                        Common.Nodes.NodeUscita uscita = new Common.Nodes.NodeUscita(property.NodeDerivatoreOttico.Impianto)
                        {
                            Denominazione = string.Format(Language.ResSigle.NodeUscita, i + 1)
                        };
                        // Worked example for the code above: the article has 8 outputs and the
                        // node has 6, of which 2 have an EdgeOut. RemoveAll drops the 4
                        // unconnected outputs, leaving 2. The loop then runs for i = 2 to 7 and
                        // adds 6 outputs named with 3 to 8, for a total of 8. If more outputs are
                        // connected than the article allows, the loop adds nothing and the count
                        // stays above the article's. Each new output copies the splitter's
                        // position.
                        uscita.Posizione.Copy(property.NodeDerivatoreOttico.Posizione);
                        // aggiunge l'uscita
                        property.NodeDerivatoreOttico.Uscite.Add(uscita);
                    }
                }
                // calcola il segnale
                property.NodeDerivatoreOttico.CalcolaSegnale(property.NodeDerivatoreOttico.SegnaleIN);
                // efettua la modifica del parametro
                OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                // aggiorna la finestra
                RefreshData();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Inizializza la property grid
        /// </summary>
        private void InitializePropertyGrid()
        {
            // recupera il repository manager
            Biz.RepositoryManager rep = new Biz.RepositoryManager();
            // imposta il repository per la visualizzazione dei componenti
            erCodice.Properties.FieldName = "Nome";
            // The returned editor fires repComponente_ButtonClick, which opens the archive
            // selection. LoadData and RefreshData cast this RowEdit to RepositoryItemImageComboBox
            // and write to Items[0], so the editor must be of that type and hold at least one
            // item.
            erCodice.Properties.RowEdit = rep.GetRepositoryComponente(repComponente_ButtonClick);
            // imposta il repository per la visualizzazione dei dati estesi
            erDatiEstesi.Properties.FieldName = "Nome";
            // Its button shows the selected article's extended data. If no article is set yet, it
            // shows a message asking the user to pick one from the archive.
            erDatiEstesi.Properties.RowEdit = rep.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, Language.UserControls.CtrlProperty.ResCtrlPropertyDerivatore.Visualizza);
            // istanzia il repository dei piani
            repositoryPiani = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick
            };
            // imposta lo stile del font
            repositoryPiani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Each appearance state gets its own bold font, and its UseFont flag must be true or
            // the grid ignores that font for the state.
            repositoryPiani.Appearance.Options.UseFont = true;
            // imposta lo stile del font disabilitato
            repositoryPiani.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // ApplyReadOnly disables erPiano, so this state keeps the floor name bold while
            // editing is locked.
            repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            // imposta lo stile del font della lista a discesa
            repositoryPiani.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            // imposta lo stile del font focused
            repositoryPiani.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Focused state is used while the combo is being edited in the row.
            repositoryPiani.AppearanceFocused.Options.UseFont = true;
            // imposta lo stile del font in sola lettura
            repositoryPiani.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Read-only state gets the same font, so the text looks the same in every state of the
            // row.
            repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            // imposta l'apparrence
            repositoryPiani.Appearance.Options.UseTextOptions = true;
            // HAlignment takes effect only because UseTextOptions is set on the line above.
            repositoryPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // toglie tutti i bottoni
            repositoryPiani.Buttons.Clear();
            // Replaces the default buttons with one dropdown arrow. EditValueChanging is wired
            // before the editor is used, so the add item can be caught and cancelled before
            // EditValueChanged posts a value.
            repositoryPiani.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton { Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo } });
            // gestisce l'evento
            repositoryPiani.EditValueChanged += new System.EventHandler(repPiani_EditValueChanged);
            // gestisce l'evento
            repositoryPiani.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryPiani_EditValueChanging);
            // imposta il repository per i piani
            erPiano.Properties.RowEdit = repositoryPiani;
        }
        
        /// <summary>
        /// Same steps as LoadData, and public so other code can force a rebind. Clearing
        /// SelectedObject before setting it back to the same object makes the grid bind again.
        /// Writing Codice into Items[0].Description makes the code editor show the current article
        /// code.
        /// </summary>
        public void RefreshData()
        {
            // azzera il control
            propGrid.SelectedObject = null;
            // imposta l'oggetto
            propGrid.SelectedObject = property;
            // imposta la descrizione nel control per il codice
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // ricarica il contenuto del control
            propGrid.Refresh();
        }


        /// <summary>
        /// Imposta la lista dei piani
        /// </summary>
        private void CreateRepositoryPiani()
        {
            // azzera la lista dei piani
            repositoryPiani.Items.Clear();
            // recupera la scala
            Common.Structural.Scala scala = property.NodeDerivatoreOttico.Scala;
            // verifica che la scala sia presente
            if (scala != null)
            {
                // effeutuals lista dei piani
                foreach (Common.Structural.Piano piano in scala.Piani)
                {
                    // aggiunge il piano alla lista
                    int i = repositoryPiani.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(piano.Nome, piano.Id, -1));
                }
                // aggiunge aggiungi nuovo piano
                repositoryPiani.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.UserControls.CtrlProperty.ResCtrlPropertyDerivatore.AggiungiPiano, ID_NUOVO, -1));
            }
        }
        /// <summary>
        /// metodo per la gestione del button click del componente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repComponente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // When the chosen article differs from the current one, the signal is recalculated,
            // a modification is raised and the grid is refreshed; the outputs are reshaped only
            // when its output count also differs from the node's.
            SelezionaDaArchivio();
        }

        /// <summary>
        /// gestisce la pressione del tasto per la visualizzazione dei dati estesi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repDatiEstesi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // verifica che il componente sia istanziato
            if (property.DeDerivatoreOttico != null)
                // visualizza il componente
                Archivi.Biz.DerivatoreOtticoHelper.Visualizza(documento, property.DeDerivatoreOttico, true);
            else
                // messaggio all'utente
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDerivatore.ASelezionaDaArchivio);
        }

        /// <summary>
        /// gestisce l'evento per cambiamento del piano
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repPiani_EditValueChanged(object sender, System.EventArgs e)
        {
            // salva i dati
            bool salva = propGrid.PostEditor();
        }

        /// <summary>
        /// gestisce il cambiamento in corso del piano
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryPiani_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // verifica il nuovo id
            if (e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
            {
                // recupera la scala
                Common.Structural.Scala scala = property.NodeDerivatoreOttico.Scala;
                // verifica che la scala sia valida
                if (scala != null)
                {
                    // istanzia la finestra per la creazione di un piano
                    using (Forms.FrmNuovoPiano frmPiano = new Forms.FrmNuovoPiano())
                    {
                        // passo il parametro
                        frmPiano.SetData(scala);
                        // visualizza la finestra
                        if (frmPiano.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // assegna il piano presente
                            property.NodeDerivatoreOttico.AssegnaPiano(frmPiano.Piano.Id);
                            // ricarica la lista dei piani
                            CreateRepositoryPiani();
                            // ricarica il contenutodella propertiers window
                            LoadData();
                        }
                        // sopprime l'evento
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }
}
