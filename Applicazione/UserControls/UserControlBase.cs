/*
 * Base of the panels that edit an object with a read-only state and report their changes
 * (CtrlSostegnoPerAntenne) and of the catalogue grids (GridBase), over BaseControl: Rollback,
 * ReadOnly (setting it applies it through ApplyReadOnly), NotifyChanged raising Changed, and the
 * style controllers the grids' designer parts set up.
 */
using System;

namespace Applicazione
{
    public class UserControlBase : BaseControl
    {
        protected DevExpress.XtraEditors.StyleController styleControllerPrincipale = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController styleControllerMenuSx = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController styleControllerSottoMenu = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController styleControllerWizard = new DevExpress.XtraEditors.StyleController();

        private bool readOnly;

        public event EventHandler<ChangedArgs> Changed;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                ApplyReadOnly();
            }
        }

        public virtual void Rollback()
        {
        }

        protected virtual void ApplyReadOnly()
        {
        }

        protected void NotifyChanged(ChangedArgs e)
        {
            Changed?.Invoke(this, e);
        }

        public class ChangedArgs : EventArgs
        {
            public ChangedArgs(bool modificato)
            {
                Modificato = modificato;
            }

            public bool Modificato { get; }
        }
    }
}
