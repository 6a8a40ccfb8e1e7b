/*
 * Adds an optical LNB to the document's archive, picks one through a filtered search dialog, or
 * shows one. Each method passes the document and element to a control with SetData, calls
 * LoadData, and shows the control modally inside a FrmContainer. The class is sealed with a public
 * constructor, yet every method is static, and it provides no default lookup.
 */
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
  sealed class LNBOtticoHelper
  {
    #region Constructors

    public LNBOtticoHelper()
    {
    }

    #endregion

    #region Internal Methods

    internal static DeLNBOttico Aggiungi(Documento documento)
    {
      // The archive type is copied from the document onto the new element before the control loads
      // it.
      DeLNBOttico lnbOttico = new DeLNBOttico { TipoArchivio = DataElementHelper.GetTipoArchivio(documento) };

      using (CtrlLNBOttico ctrlLNBOttico = new CtrlLNBOttico())
      {
        ctrlLNBOttico.SetData(documento, lnbOttico, false);
        ctrlLNBOttico.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlLNBOttico, true, true, false))
        {
          // Only OK adds the same instance to documento.Archivio.LNBOttici. Otherwise null is
          // returned and nothing is added.
          if (form.ShowDialog() == DialogResult.OK)
            documento.Archivio.LNBOttici.Add(lnbOttico);
          else
            lnbOttico = null;
        }
      }

      return lnbOttico;
    }

    internal static DeLNBOttico Seleziona(Documento documento, DeLNBOttico dataElementSelezionato, Filtro filtro, Boolean aggiungiAlDocumento)
    {
      // If the dialog ends without OK, the caller's element is returned as given.
      DeLNBOttico lnbOttico = dataElementSelezionato;

      using (CtrlCercaLNBOttico ctrlCerca = new CtrlCercaLNBOttico())
      {
        ctrlCerca.SetData(documento, dataElementSelezionato, filtro);
        ctrlCerca.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlCerca, true, true, false))
        {
          form.Text = Language.ResCercaElementi.LNB_Ottici;
          if (form.ShowDialog() == DialogResult.OK)
          {
            // With aggiungiAlDocumento, the result is what GetDataElementDocumento returns, cast
            // with as. A result of another type becomes null.
            if (aggiungiAlDocumento)
              lnbOttico = DataElementHelper.GetDataElementDocumento(documento, ctrlCerca.LNBOtticoSelezionato) as DeLNBOttico;
            else
              lnbOttico = ctrlCerca.LNBOtticoSelezionato;
          }
        }
      }

      return lnbOttico;
    }

    internal static void Visualizza(Documento documento, DeLNBOttico dataElement, Boolean readOnly)
    {
      using (CtrlLNBOttico ctrlLNBOttico = new CtrlLNBOttico())
      {
        ctrlLNBOttico.SetData(documento, dataElement, readOnly);
        ctrlLNBOttico.LoadData();

        // readOnly controls both SetData and the form's second argument. The form stays on top,
        // and its result is not used.
        using (FrmContainer form = new FrmContainer(ctrlLNBOttico, readOnly, true, false))
        {
          form.TopMost = true;
          DialogResult dr = form.ShowDialog();
        }
      }
    }

    #endregion
  }
}
