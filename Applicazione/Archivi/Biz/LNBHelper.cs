/*
 * Adds an LNB to the document's archive, picks one through a filtered search dialog, or shows one.
 * Each action fills a control with SetData, runs LoadData, and shows the control modally in a
 * FrmContainer that is disposed along with it. The class is sealed with a public constructor, but all
 * its methods are static. It has no default lookup.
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
  sealed class LNBHelper
  {
    #region Constructors

    public LNBHelper()
    {
    }

    #endregion

    #region Internal Methods

    internal static DeLNB Aggiungi(Documento documento)
    {
      // TipoArchivio comes from the document, so the new LNB is set before the control loads it.
      DeLNB lnb = new DeLNB() { TipoArchivio = DataElementHelper.GetTipoArchivio(documento) };

      using (CtrlLNB ctrl = new CtrlLNB())
      {
        ctrl.SetData(documento, lnb, false);
        ctrl.LoadData();

        using (FrmContainer form = new FrmContainer(ctrl, true, true, false))
        {
          // Only OK stores the LNB in documento.Archivio.LNBs. Cancelling returns null and leaves
          // the archive as it was.
          if (form.ShowDialog() == DialogResult.OK)
            documento.Archivio.LNBs.Add(lnb);
          else
            lnb = null;
        }
      }

      return lnb;
    }

    internal static DeLNB Seleziona(Documento documento, DeLNB dataElementSelezionato, Filtro filtro, Boolean aggiungiAlDocumento)
    {
      // Starting from the caller's LNB makes a cancel return it untouched, null included.
      DeLNB lnb = dataElementSelezionato;

      using (CtrlCercaLNB ctrlCerca = new CtrlCercaLNB())
      {
        ctrlCerca.SetData(documento, dataElementSelezionato, filtro);
        ctrlCerca.LoadData();
        using (FrmContainer form = new FrmContainer(ctrlCerca, true, true, false))
        {
          form.Text = Language.ResCercaElementi.LNB;
          if (form.ShowDialog() == DialogResult.OK)
          {
            // GetDataElementDocumento's result is cast with as, so a result of another type yields
            // null.
            if (aggiungiAlDocumento)
              lnb = DataElementHelper.GetDataElementDocumento(documento, ctrlCerca.LNBSelezionato) as DeLNB;
            else
              lnb = ctrlCerca.LNBSelezionato;
          }
        }
      }

      return lnb;
    }

    internal static void Visualizza(Documento documento, DeLNB dataElement, Boolean readOnly)
    {
      using (CtrlLNB ctrl = new CtrlLNB())
      {
        ctrl.SetData(documento, dataElement, readOnly);
        ctrl.LoadData();

        using (FrmContainer form = new FrmContainer(ctrl, readOnly, true, false))
        {
          // TopMost keeps the viewer above other windows. The returned result is not used.
          form.TopMost = true;
          DialogResult dr = form.ShowDialog();
        }
      }
    }

    #endregion
  }
}
