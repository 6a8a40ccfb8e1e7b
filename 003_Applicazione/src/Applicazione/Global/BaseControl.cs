/*
 * Base dei pannelli che mostrano e modificano un oggetto: SetData lo consegna, LoadData riempie i
 * controlli, ValidateData controlla i dati inseriti e Commit li riscrive nell'oggetto. I pannelli
 * ridefiniscono solo i passi che usano.
 */
namespace Applicazione
{
    public class BaseControl : DevExpress.XtraEditors.XtraUserControl
    {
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
