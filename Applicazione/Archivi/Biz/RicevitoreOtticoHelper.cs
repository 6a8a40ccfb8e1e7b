/*
 * Lets the user add an optical receiver to the document's archive, pick one through a filtered
 * search, view one, or get the plant's default receiver. Every action loads a control with SetData
 * then LoadData and shows it modally in a FrmContainer, disposing both afterwards. GetDefault reads the
 * plant's default first. Only when that is null does it open Seleziona and save the choice on the
 * plant.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
  static class RicevitoreOtticoHelper
  {
    #region Internal Methods

    internal static DeRicevitoreOttico Aggiungi(Documento documento)
    {
      DeRicevitoreOttico ricevitoreOttico = new DeRicevitoreOttico { TipoArchivio = DataElementHelper.GetTipoArchivio(documento) };

      using (CtrlRicevitoreOttico ctrlRicevitoreOttico = new CtrlRicevitoreOttico())
      {
        ctrlRicevitoreOttico.SetData(documento, ricevitoreOttico, false);
        ctrlRicevitoreOttico.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlRicevitoreOttico, true, true, false))
        {
          // Only an OK result adds the receiver to documento.Archivio.RicevitoriOttici. Any other
          // result returns null.
          if (form.ShowDialog() == DialogResult.OK)
            documento.Archivio.RicevitoriOttici.Add(ricevitoreOttico);
          else
            ricevitoreOttico = null;
        }
      }

      return ricevitoreOttico;
    }

    internal static DeRicevitoreOttico Seleziona(Documento documento, DeRicevitoreOttico dataElementSelezionato, Filtro filtro, Boolean aggiungiAlDocumento)
    {
      // The caller's element is the fallback result whenever the dialog is not closed with OK.
      DeRicevitoreOttico ricevitoreOttico = dataElementSelezionato;

      using (CtrlCercaRicevitoreOttico ctrlCerca = new CtrlCercaRicevitoreOttico())
      {
        ctrlCerca.SetData(documento, dataElementSelezionato, filtro);
        ctrlCerca.LoadData();
        using (FrmContainer form = new FrmContainer(ctrlCerca, true, true, false))
        {
          form.Text = Language.ResCercaElementi.RicevitoriOttici;
          if (form.ShowDialog() == DialogResult.OK)
          {
            // Through the as cast, a result of another type from GetDataElementDocumento becomes
            // null.
            if (aggiungiAlDocumento)
              ricevitoreOttico = DataElementHelper.GetDataElementDocumento(documento, ctrlCerca.RicevitoreOtticoSelezionato) as DeRicevitoreOttico;
            else
              ricevitoreOttico = ctrlCerca.RicevitoreOtticoSelezionato;
          }
        }
      }

      return ricevitoreOttico;
    }

    /// <summary>
    /// amplificatore is the receiver being shown. Whether it can be edited follows readOnly, both
    /// in the control and as the form's second argument.
    /// </summary>
    internal static void Visualizza(Documento documento, DeRicevitoreOttico amplificatore, Boolean readOnly)
    {
      using (CtrlRicevitoreOttico ctrlRicevitoreOttico = new CtrlRicevitoreOttico())
      {
        ctrlRicevitoreOttico.SetData(documento, amplificatore, readOnly);
        ctrlRicevitoreOttico.LoadData();

        using (FrmContainer form = new FrmContainer(ctrlRicevitoreOttico, readOnly, true, false))
        {
          form.TopMost = true;
          form.ShowDialog();
        }
      }
    }

    public static DeRicevitoreOttico GetDefault(Documento documento)
    {
      DeRicevitoreOttico result = documento.Impianto.DefaultDataElements.RicevitoreOttico;

      if (result == null)
      {
        // The search uses a new FiltroRicevitoriOtticiOld with no preselection. A cancel returns
        // null and leaves the default unset, so later calls ask again. The caller gets the chosen
        // receiver, while the plant stores what GetDataElementDocumento returns for it.
        result = Seleziona(documento, null, new FiltroRicevitoriOtticiOld(), true);

        if (result != null)
          documento.Impianto.DefaultDataElements.RicevitoreOttico = DataElementHelper.GetDataElementDocumento(documento, result) as DeRicevitoreOttico;
      }

      return result;
    }

    #endregion
  }
}
