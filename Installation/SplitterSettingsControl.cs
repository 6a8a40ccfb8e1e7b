/*
 * Edits an optical divider through a working clone. BindSettings keeps the source object, clones
 * it and hands the clone to the dimensions panel. OnBeforeInitialize loads the clone's
 * attenuation, output count, connector and CSOE choice into the editors. Each editor change writes
 * back into the clone and raises StateChanged. OnAfterInitialize then calls CopyFrom on the source
 * with the clone, so BindSettings must run before either initialize hook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
namespace Installation
{
    public partial class SplitterSettingsControl : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Set only by BindSettings; OnAfterInitialize dereferences it, so it must be bound first.
        /// </summary>
        private OpticalDivider sourceDivider = null;
        /// <summary>
        /// Working copy that every editor handler writes into; BindSettings replaces it with a
        /// clone of the source.
        /// </summary>
        private OpticalDivider editedDivider = new OpticalDivider();

        public SplitterSettingsControl()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlDivisoreOttico;
        }

        public string GetTitle()
        {
            return this.headerControl.Titolo;
        }

        public override void OnBeforeInitialize()
        {
            this.pDimensioniBese.OnBeforeInitialize();

            // Handlers are detached while values are loaded, so the assignments below raise no
            // StateChanged. The designer already attaches the two spin handlers, and the -= then
            // += pair leaves each of the four handlers attached exactly once, even across repeated
            // calls.
            this.SpinAttenuazione.EditValueChanged -= SpinAttenuazione_EditValueChanged;
            this.spin_NumUscite.EditValueChanged -= spin_NumUscite_EditValueChanged;
            this.CmbConnettore.SelectedIndexChanged -= CmbConnettore_SelectedIndexChanged;
            this.CmbCSOE.SelectedIndexChanged -= CmbCSOE_SelectedIndexChanged;

            this.SpinAttenuazione.EditValue = this.editedDivider.Attenuazione;
            this.spin_NumUscite.EditValue = this.editedDivider.NumeroUscite;
            this.CmbConnettore.SelectedIndex = this.editedDivider.ConnettoreIdx;
            // Index 1 is the second combo item, Specifico CSOE; index 0 is Standard.
            this.CmbCSOE.SelectedIndex = this.editedDivider.SpecificoCSOE ? 1 : 0;

            this.SpinAttenuazione.EditValueChanged += SpinAttenuazione_EditValueChanged;
            this.spin_NumUscite.EditValueChanged += spin_NumUscite_EditValueChanged;
            this.CmbConnettore.SelectedIndexChanged += CmbConnettore_SelectedIndexChanged;
            this.CmbCSOE.SelectedIndexChanged += CmbCSOE_SelectedIndexChanged;

            ApplyReadOnly();
        }

        public override void OnAfterInitialize()
        {
            this.pDimensioniBese.OnAfterInitialize();
            // Passes the edited clone to CopyFrom on the bound source object.
            this.sourceDivider.CopyFrom(this.editedDivider);
        }

        public override bool IsStyleEnabled()
        {
            return this.pDimensioniBese.IsStyleEnabled();
        }

        public void BindSettings( QuoteDocument padre, OpticalDivider sorgente, bool readOnly )
        {
            this.sourceDivider = sorgente;
            // The editors and the dimensions panel modify only this clone until OnAfterInitialize.
            this.editedDivider = this.sourceDivider.Clone() as OpticalDivider;

            this.pDimensioniBese.BindSettings(padre, this.editedDivider, readOnly);

            // Initialized here carries the read-only flag that ApplyReadOnly later reads.
            this.Initialized = readOnly;
        }

        /// <summary>
        /// Locks or unlocks the four divider editors; the dimensions panel receives its own flag
        /// through its BindSettings.
        /// </summary>
        private void ApplyReadOnly()
        {
            this.SpinAttenuazione.Properties.ReadOnly = this.Initialized;
            this.spin_NumUscite.Properties.ReadOnly = this.Initialized;
            this.CmbConnettore.Properties.ReadOnly = this.Initialized;
            this.CmbCSOE.Properties.ReadOnly = this.Initialized;
        }

        private void CmbCSOE_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.editedDivider.SpecificoCSOE = this.CmbCSOE.SelectedIndex == 1;
            this.OnStateChanged( new ChangedEventArgs( true ) );
        }

        private void CmbConnettore_SelectedIndexChanged( object sender, EventArgs e )
        {
            this.editedDivider.ConnettoreIdx = this.CmbConnettore.SelectedIndex;

            this.OnStateChanged( new ChangedEventArgs( true ) );
        }

        /// <summary>
        /// Changes inside the dimensions panel are forwarded as this control's own state change.
        /// </summary>
        private void pDimensioniBese_StateChanged( object sender, ChangedEventArgs e )
        {
            this.OnStateChanged( new ChangedEventArgs( true ) );
        }

        private void SpinAttenuazione_EditValueChanged( object sender, EventArgs e )
        {
            // SpinEdit.Value is decimal, so it is converted to the model's double.
            this.editedDivider.Attenuazione = (double)this.SpinAttenuazione.Value;
            this.OnStateChanged( new ChangedEventArgs( true ) );
        }

        private void spin_NumUscite_EditValueChanged( object sender, EventArgs e )
        {
            // The designer caps this spin at 32, so the int cast stays in range.
            this.editedDivider.NumeroUscite = (int)this.spin_NumUscite.Value;
            this.OnStateChanged( new ChangedEventArgs( true ) );
        }
    }
}
