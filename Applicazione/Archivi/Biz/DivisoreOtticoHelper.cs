/*
 * Lets the user add an optical splitter to the document's archive, pick one through a filtered
 * search dialog, view one, or get the plant's default. Every action hands the document and element
 * to a control with SetData, calls LoadData, then shows the control modally inside a FrmContainer. Both
 * control and form are disposed when the dialog closes. GetDefault reuses Seleziona when the plant
 * has no default splitter yet, and stores the choice back on the plant.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
  static class DivisoreOtticoHelper
  {
    #region Internal Methods

    internal static DeDivisoreOttico Aggiungi(Documento documento)
    {
      // TipoArchivio is taken from the document before the control first sees the new splitter.
      DeDivisoreOttico divisoreOttico = new DeDivisoreOttico { TipoArchivio = DataElementHelper.GetTipoArchivio(documento) };

      using (CtrlDivisoreOttico ctrlDivisoreOttico = new CtrlDivisoreOttico())
      {
        ctrlDivisoreOttico.SetData(documento, divisoreOttico, false);
        ctrlDivisoreOttico.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlDivisoreOttico, true, true, false))
        {
          // Only an OK result adds this same instance to documento.Archivio.DivisoriOttici. Any
          // other result returns null, and the archive gets nothing.
          if (form.ShowDialog() == DialogResult.OK)
            documento.Archivio.DivisoriOttici.Add(divisoreOttico);
          else
            divisoreOttico = null;
        }
      }

      return divisoreOttico;
    }

    internal static DeDivisoreOttico Seleziona(Documento documento, DeDivisoreOttico dataElementSelezionato, Filtro filtro, Boolean aggiungiAlDocumento)
    {
      // Starting from the caller's element means that closing without OK returns it exactly as
      // passed, null included.
      DeDivisoreOttico divisoreOttico = dataElementSelezionato;

      using (CtrlCercaDivisoreOttico ctrlCerca = new CtrlCercaDivisoreOttico())
      {
        ctrlCerca.SetData(documento, dataElementSelezionato, filtro);
        ctrlCerca.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlCerca, true, true, false))
        {
          form.Text = Language.ResCercaElementi.DivisoriOttici;
          if (form.ShowDialog() == DialogResult.OK)
          {
            // The chosen splitter goes through GetDataElementDocumento and an as cast, so a result
            // of another type comes back as null.
            if (aggiungiAlDocumento)
              divisoreOttico = DataElementHelper.GetDataElementDocumento(documento, ctrlCerca.DivisoreOtticoSelezionato) as DeDivisoreOttico;
            else
              divisoreOttico = ctrlCerca.DivisoreOtticoSelezionato;
          }
        }
      }

      return divisoreOttico;
    }

    internal static void Visualizza(Documento documento, DeDivisoreOttico dataElement, Boolean readOnly)
    {
      using (CtrlDivisoreOttico ctrlDivisoreOttico = new CtrlDivisoreOttico())
      {
        ctrlDivisoreOttico.SetData(documento, dataElement, readOnly);
        ctrlDivisoreOttico.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlDivisoreOttico, readOnly, true, false))
        {
          form.TopMost = true;
          form.ShowDialog();
        }
      }
    }

    #endregion

    #region Internal DataElement Helpers

    /// <summary>
    /// Restituisce il Divisore Ottico di default presente nel documento. Se non c'è il Divisore Otico di default, apre
    /// una maschera per farlo definire all'utente. Se esiste già, lo restituisce.
    /// </summary>
    public static DeDivisoreOttico GetDefault(Documento documento)
    {
      DeDivisoreOttico result = documento.Impianto.DefaultDataElements.DivisoreOttico;

      // With no default yet, the search opens with a new FiltroDivisoriOttici and nothing
      // preselected. A cancel returns null and stores nothing, so the next call shows the dialog
      // again. The caller gets the selection itself, while the plant keeps what
      // GetDataElementDocumento returns for it.
      if (result == null)
      {
        result = Seleziona(documento, null, new FiltroDivisoriOttici(), true);

        if (result != null)
          documento.Impianto.DefaultDataElements.DivisoreOttico = DataElementHelper.GetDataElementDocumento(documento, result) as DeDivisoreOttico;
      }

      return result;
    }

    #endregion
  }
}
