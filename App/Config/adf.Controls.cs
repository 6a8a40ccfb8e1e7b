/*
 * Binds an edit panel to an EditableRecord and keeps its child controls read-only or editable to
 * match the record's Locked state. Bind stores the record, clears the modified flag through the
 * virtual Bind(data), calls the Start hook, and then walks the control tree. Save calls IsRunning,
 * Pause and Advance, and ResetModified calls Resume; these hooks report state through
 * StateChanged. Bind has to run before anything reads IsLocked. A help request opens the topic
 * named by HelpKeyword.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace App.Config {
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class EditPanelBase : XtraUserControl, IWorkflowController {
        protected EditableRecord Record;
        protected bool ModifiedFlag;
        private System.ComponentModel.IContainer components;
        #region Inizializzazione Componenti
        protected ReadOnlyStyleController ReadOnlyStyle;
        protected LabelStyleController LabelStyle;
        protected TextStyleController TextStyle;
        protected ErrorStyleController ErrorStyle;
        #endregion

        protected string HelpKeyword = string.Empty;

        #region Costruttore
        public EditPanelBase()
            : base() {
            InitializeComponent();
        }
        #endregion

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected bool IsLocked {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                // Record stays null until Bind(EditableRecord, object) runs, so calling this or
                // RefreshReadOnly before binding throws NullReferenceException.
                return this.Record.Locked;
            }
        }

        #region Implementazione Interface IWorkflowController

        public void Bind(
            EditableRecord Record, object data) {
            // The record is stored first so that Bind(data) overrides and ApplyReadOnly see it;
            // read-only state is applied last, after Start.
            this.Record = Record;
            Bind(data);
            Start();
            ApplyReadOnly();
        }

        /// <summary>
        /// With the default IsRunning, which returns true, this runs Pause and then Advance and
        /// returns true. It returns false only when an override reports not running, and then
        /// nothing is marked modified.
        /// </summary>
        public bool Save() {
            bool saved = true;
            if (IsRunning()) {
                Pause();
                Advance();
            }
            else
                saved = false;
            return saved;
        }

        public void ResetModified() {
            Resume();
        }
        #endregion

        public virtual void Bind(object data) {
            ModifiedFlag = false;
        }

        #region Metodi di gestione di default: ok Default Implementation
        #region Inserimento (INS)
        [SuppressMessage("Microsoft.Design", "CA1062:Convalida gli argomenti di metodi pubblici")]
        public void RefreshReadOnly() {
            ApplyReadOnly();
        }
        #endregion

        #region Refresh (REF)
        #region Override Methods
        [SuppressMessage("Microsoft.Design", "CA1062:Convalida gli argomenti di metodi pubblici")]
        protected virtual void ApplyReadOnly() {
            ApplyReadOnlyRecursive(this);
        }
        [SuppressMessage("Microsoft.Design", "CA1062:Convalida gli argomenti di metodi pubblici"),
        SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected virtual void ApplyReadOnlyRecursive(object control) {
            if (control is BaseEdit)
                (control as BaseEdit).Properties.ReadOnly = IsLocked;
            else if (control is SimpleButton)
                (control as SimpleButton).Enabled = !IsLocked;
            else if (control is EditPanelBase) {
                foreach (object ctrl in (control as EditPanelBase).Controls)
                    ApplyReadOnlyRecursive(ctrl);
            }
            else if (control is PanelControl) {
                foreach (object ctrl in (control as PanelControl).Controls)
                    ApplyReadOnlyRecursive(ctrl);
            }
            else if (control is ScrollableControl &&
                (!(control is TitledPanelControl))) {
                foreach (object ctrl in (control as ScrollableControl).Controls)
                    ApplyReadOnlyRecursive(ctrl);
            }
            else if (control is GridControl) {
                GridControl g = control as GridControl;
                for (int i = 0; i < g.Views.Count; i += 1) {
                    // Only GridView views are switched; other view types in the grid keep their
                    // setting.
                    if (g.Views[i] is DevExpress.XtraGrid.Views.Grid.GridView)
                        (g.Views[i] as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.ReadOnly = IsLocked;
                }
            }
        }
        #endregion
        #endregion

        #region Eventi di variazione Stato Record
        public event EventHandler<ModifiedEventArgs> StateChanged;

        protected void RaiseModified(ModifiedEventArgs e) {
            // With no subscribers ModifiedFlag is not updated either.
            if (StateChanged != null) {
                ModifiedFlag = e.Modified;
                StateChanged(this, e);
            }
        }
        #endregion

        #region Metodi di gestione degli eventi del Contenuto ----
        public virtual void Start() {
        }
        /// <summary>
        /// This can set Record.IsModified to true but never clears it; StateChanged always reports
        /// true here, whether or not anything changed.
        /// </summary>
        public virtual void Pause() {
            if (ModifiedFlag)
                Record.IsModified = true;
            RaiseModified(new ModifiedEventArgs(true));
        }
        public virtual void Resume() {
            RaiseModified(new ModifiedEventArgs(false));
        }
        public virtual bool IsRunning() {
            return true;
        }
        public virtual void Advance() {
        }
        #endregion
        #endregion

        #region Implementazione Help
        public virtual void Cancel() {
            // With the default empty keyword nothing happens. This runs on HelpRequested, through
            // the handler below.
            if (!string.IsNullOrEmpty(HelpKeyword))
                HelpNavigator.ShowHelp(HelpKeyword);
        }

        private void EditPanelBase_HelpRequested(object sender, HelpEventArgs hlpevent) {
            Cancel();
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
