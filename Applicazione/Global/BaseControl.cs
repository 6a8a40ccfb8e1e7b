/*
 * Base dei pannelli che mostrano e modificano un oggetto: SetData lo consegna, LoadData riempie i
 * controlli, ValidateData controlla i dati inseriti e Commit li riscrive nell'oggetto. I pannelli
 * ridefiniscono solo i passi che usano.
 */
namespace Applicazione
{
    public class BaseControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stili condivisi dai pannelli: i loro designer li configurano e li assegnano ai controlli.
        /// </summary>
        protected DevExpress.XtraEditors.StyleController ceEdit = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController ceLabel = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController ceTitle = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController lcMessaggi = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.XtraEditors.StyleController lcStatusbar = new DevExpress.XtraEditors.StyleController();
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();

        public virtual void SetData(object obj)
        {
        }

        public virtual void LoadData()
        {
        }

        public virtual bool ValidateData()
        {
            return true;
        }

        public virtual void Commit()
        {
        }
    }

    /// <summary>
    /// Nomi delle immagini di ResExternal.
    /// </summary>
    public static class ImageNames
    {
        public const string APP_KEY = "APP_KEY";
    }
}
