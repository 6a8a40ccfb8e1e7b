/*
 * Shows a signal tap node in a property grid and lets the user edit it. The constructor configures
 * the grid's editors once. SetData wraps the node in a PropertyDerivatore, sets the stair and
 * floor captions, fills the floor combo and shows the 200 MHz rows only when a third band is
 * present. LoadData and RefreshData rebind the grid to that wrapper. Choosing an article from the
 * archive replaces DeDerivatore and rebinds the grid. Picking the trailing "add floor" item opens
 * a dialog instead of committing a value. SetData must run before the other methods, because they
 * dereference property, which starts out null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Language.UserControls;
using Applicazione.Language.UserControls.CtrlProperty;
using Applicazione.Archivi.Biz;
using Applicazione.Common.Property;
using Applicazione.Forms;
using Applicazione.Biz;
using Applicazione.Common.Structural;
using Applicazione.Archivi.Filtri;
using Applicazione.Utility;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyDerivatore : CtrlPropertyBase
    {
        /* 
         * Estensione della classe CtrlPropertyBase
         */
        #region VARIABILI LOCALI ------------------------------------------------------------
        private PropertyDerivatore property = null;
        /// <summary>
        /// Single editor shared by the floor row; it is created once in InitializePropertyGrid, and
        /// its items are rebuilt for each node in CreateRepositoryPiani.
        /// </summary>
        private RepositoryItemImageComboBox repositoryPiani;
        #endregion
        #region COSTANTI --------------------------------------------------------------------
        /// <summary>
        /// Value of the "add floor" combo item, matched by string in
        /// repositoryPiani_EditValueChanging; a floor Id whose string form equaled it would also
        /// open the new-floor dialog.
        /// </summary>
        private static string ID_NUOVO = "new-deivice";
        #endregion
        #region COSTRUTTORI -----------------------------------------------------------------
        public CtrlPropertyDerivatore()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it configures rows created there.
            InitializePropertyGrid();
        }
        #endregion
        #region METODI-----------------------------------------------------------------------
        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object leaves property as it was, which is null before the first node.
            if (obj is NodeDerivatore)
            {
                property = new PropertyDerivatore(obj as NodeDerivatore);
                property.ModifiedProperty += property_ModifiedProperty;

                ImpostaCaptionHotel(property.NodeDerivatore.Impianto.Edificio.IsHotel, erScala, erPiano, null);
                // Must follow the assignment of property, because it reads the node's Scala.
                CreateRepositoryPiani();

                // The input and output 200 MHz rows are hidden together when IIIBandaPresente is
                // false.
                erSegnale200.Visible = property.IIIBandaPresente;
                erSegnaleOUT200.Visible = property.IIIBandaPresente;
            }
        }
        public override void LoadData()
        {
            // Clearing first forces the grid to rebuild its bindings even when the same wrapper
            // instance is assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // Repaints after the code editor's first item shows property.Codice; the cast assumes
            // the code row's editor is an image combo with at least one item.
            propGrid.Refresh();
        }
        public override void ApplyReadOnly(bool readOnly)
        {
            // Only these three rows toggle; (readOnly ? false : true) is simply !readOnly.
            erDenominazione.Enabled = (readOnly ? false : true);
            erPiano.Enabled = (readOnly ? false : true);
            erCodice.Enabled = (readOnly ? false : true);
        }
        internal override void SelezionaDaArchivio()
        {
            FiltroDerivatori filtro = new FiltroDerivatori();
            // Lists only articles whose output count equals the outputs in use, e.g. a node using
            // 4 outputs sees only 4-output taps.
            filtro.NumeroUscite = property.NodeDerivatore.NumeroUsciteUsate;
            filtro.CompareCriteriaNumeroUscite = Filtro.CompareValue.Uguale;

            DeDerivatore dederivatore = DerivatoreHelper.Seleziona(documento, property.DeDerivatore, filtro, true);
            // Reference comparison: only a different instance is assigned and triggers a rebind.
            if (dederivatore != property.DeDerivatore)
            {
                property.DeDerivatore = dederivatore;
                RefreshData();
            }
        }
        private void InitializePropertyGrid()
        {
            // DATI ARTICOLO
            RepositoryManager rm = new RepositoryManager();

            erCodice.Properties.FieldName = "Codice";
            // Clicking the code row's button runs repComponente_ButtonClick.
            erCodice.Properties.RowEdit = rm.GetRepositoryComponente(repComponente_ButtonClick);

            // Overrides the designer's "DatiEstesi" binding, so this row binds to the code value
            // and its button opens the extended data view.
            erDatiEstesi.Properties.FieldName = "Codice";
            erDatiEstesi.Properties.RowEdit = rm.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, ResCtrlPropertyDerivatore.Visualizza);

            repositoryPiani = new RepositoryItemImageComboBox();
            repositoryPiani.AutoHeight = false;
            repositoryPiani.CycleOnDblClick = false;
            repositoryPiani.ShowDropDown = ShowDropDown.SingleClick;
            // Appearance
            repositoryPiani.Appearance.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            // The same bold 11-pixel Tahoma is set for every state, so the font does not change
            // between normal, disabled, drop-down, focused and read-only.
            repositoryPiani.Appearance.Options.UseFont = true;
            // AppearanceDisabled
            repositoryPiani.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            // AppearanceDropDown
            repositoryPiani.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            // AppearanceFocused
            repositoryPiani.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            repositoryPiani.AppearanceFocused.Options.UseFont = true;
            // AppearanceReadOnly
            repositoryPiani.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            // Appeareanse
            repositoryPiani.Appearance.Options.UseTextOptions = true;
            repositoryPiani.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            // REPOSITORYCOMBO
            // Button
            repositoryPiani.Buttons.Clear();
            // Replaces the default buttons with a single combo arrow.
            repositoryPiani.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Changed posts real choices to IdPiano at once, while Changing runs before the
            // commit, so the add-floor item can be cancelled.
            repositoryPiani.EditValueChanged += repPiani_EditValueChanged;
            repositoryPiani.EditValueChanging += repositoryPiani_EditValueChanging;

            erPiano.Properties.RowEdit = repositoryPiani;
        }
        /// <summary>
        /// Same rebind as LoadData, called after the article changes.
        /// </summary>
        public void RefreshData()
        {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }
        private void CreateRepositoryPiani()
        {
            // crea repositorycombo
            repositoryPiani.Items.Clear();
            Scala scala = property.NodeDerivatore.Scala;
            // Without a stair the combo stays empty, with no add-floor item either.
            if (scala != null)
            {
                foreach (Piano piano in scala.Piani)
                {
                    // The item value is piano.Id, matching the row's IdPiano field; image index -1
                    // means no image.
                    repositoryPiani.Items.Add(new ImageComboBoxItem(piano.Nome, piano.Id, -1));
                }
                // Always the last item, after the real floors.
                repositoryPiani.Items.Add(new ImageComboBoxItem(ResCtrlPropertyDerivatore.AggiungiPiano, ID_NUOVO, -1));
            }
        }
        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FiltroDerivatori filtro = new FiltroDerivatori();
            // No CompareCriteriaNumeroUscite is set here, so the filter's default comparison
            // applies.
            filtro.NumeroUscite = property.NodeDerivatore.NumeroUsciteUsate;

            DeDerivatore dederivatore = DerivatoreHelper.Seleziona(documento, property.DeDerivatore, filtro, true);
            if (dederivatore != property.DeDerivatore)
            {
                property.DeDerivatore = dederivatore;
                RefreshData();
            }

        }
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without an article, the user is asked to select one from the archive first.
            if (property.DeDerivatore != null)
            {
                DerivatoreHelper.Visualizza(documento, property.DeDerivatore, true);
            }
            else MessageManager.ShowWarning(ResCtrlPropertyDerivatore.ASelezionaDaArchivio);
        }
        private void repPiani_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the chosen floor to the bound object immediately rather than when focus
            // leaves the row.
            propGrid.PostEditor();
        }
        private void repositoryPiani_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only the add-floor value is intercepted; real floor Ids pass through unchanged.
            if (e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
            {
                Scala scala = property.NodeDerivatore.Scala;
                if (scala != null)
                {
                    using (FrmNuovoPiano frm = new FrmNuovoPiano())
                    {
                        frm.SetData(scala);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Assigns the new floor to the node, rebuilds the items so it is
                            // listed, then rebinds so IdPiano shows it.
                            property.NodeDerivatore.AssegnaPiano(frm.Piano.Id);

                            CreateRepositoryPiani();
                            LoadData();
                        }
                        // Cancelled even after OK, so the sentinel never becomes the edit value;
                        // the new floor appears through LoadData instead.
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }
}
