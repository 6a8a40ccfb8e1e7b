/*
 * Base dei pannelli che CtrlDati mostra a destra dell'albero: SetData(documento, oggetto) consegna
 * il documento e l'oggetto del nodo e ricarica i controlli, ValidateAndCommit conferma le modifiche
 * prima del cambio di nodo, Undo le annulla, ModifiedData avvisa CtrlDati di ogni modifica e
 * ShowHelp apre il file di aiuto del pannello.
 */
using System;
using System.Windows.Forms;

namespace Applicazione
{
    public class CtrlBase : BaseControl, App.Config.IWorkflowController, ADF.UserControls.IEvPage
    {
        protected Documento documento;
        protected string HelpFile;

        /// <summary>
        /// Il pannello è in sola lettura quando il documento è bloccato.
        /// </summary>
        public bool IsReadOnly => documento != null && documento.Locked;

        /// <summary>
        /// Stato di sola lettura passato alle finestre che il pannello apre.
        /// </summary>
        public bool ReadOnlyControls => IsReadOnly;

        /// <summary>
        /// Stato di sola lettura e avviso di modifica sotto i nomi di UserControlBase (CtrlSostegnoPerAntenne).
        /// </summary>
        public bool ReadOnly => IsReadOnly;

        protected void NotifyChanged(UserControlBase.ChangedArgs e) => OnModifiedData(new ModifiedDataEventArgs(e.Modificato));

        /// <summary>
        /// Una misura in pixel a 96 dpi portata alla risoluzione dello schermo.
        /// </summary>
        protected int ScaleByDPI(int pixel)
        {
            using (System.Drawing.Graphics g = CreateGraphics())
                return (int)System.Math.Round(pixel * g.DpiY / 96f);
        }

        public event EventHandler<ModifiedDataEventArgs> ModifiedData;

        protected void OnModifiedData(ModifiedDataEventArgs e)
        {
            ModifiedData?.Invoke(this, e);
        }

        public virtual void SetData(Documento documento, object obj)
        {
            this.documento = documento;
            SetData(obj);
            LoadData();
            ApplyReadOnly();
        }

        public virtual void Rollback()
        {
            LoadData();
        }

        /// <summary>
        /// Porta lo stato IsReadOnly sugli editor del pannello.
        /// </summary>
        protected virtual void ApplyReadOnly()
        {
            ApplyReadOnly(Controls);
        }

        private void ApplyReadOnly(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is DevExpress.XtraEditors.BaseEdit edit)
                    edit.Properties.ReadOnly = IsReadOnly;
                else
                    ApplyReadOnly(c.Controls);
            }
        }

        public void UpdateReadOnlyOnLock()
        {
            ApplyReadOnly();
        }

        public bool ValidateAndCommit()
        {
            if (!ValidateData())
                return false;
            Commit();
            return true;
        }

        public void Undo()
        {
            Rollback();
        }

        public void ShowHelp()
        {
            if (!string.IsNullOrEmpty(HelpFile))
                Archivi.Utils.Support.ShowHelp(HelpFile);
        }

        /// <summary>
        /// Nothing to release when the dialog hosting the panel (FrmContainer) closes.
        /// </summary>
        public virtual void CloseDown()
        {
        }

        // As a page of App.Config's WizardControl: Next and Finish leave the page only when its data
        // validate.
        void App.Config.IWorkflowController.Start() { }
        void App.Config.IWorkflowController.Pause() { }
        void App.Config.IWorkflowController.Resume() { }
        bool App.Config.IWorkflowController.IsRunning() => ValidateData();
        void App.Config.IWorkflowController.Advance() { }
        void App.Config.IWorkflowController.Cancel() { }
    }
}
