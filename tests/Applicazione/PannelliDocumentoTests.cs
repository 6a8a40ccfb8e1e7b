/*
 * Drives the plant document's panels through the calls their host makes (SetData, LoadData,
 * Commit, Rollback), reaches their private editors and handlers by reflection, then checks what
 * did or did not reach the model object. Campo reads a private field by name and Premi runs a
 * private click handler, so a renamed designer field or handler makes a test throw rather than
 * fail an assert. Panels whose checks need visibility or a live grid sit on a Form that is shown
 * before LoadData. Tests that change shared static state, the activation info or the country
 * version, put it back in a finally block.
 */
using System;
using System.Reflection;
using Applicazione;
using Applicazione.Common;
using Applicazione.Global;
using Applicazione.UserControls;
using Applicazione.UserControls.CtrlsHome;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The plant document's panels, driven as CtrlDati drives them: SetData with the document (none
    // here) and the node's object, then the panel's own handlers.
    public class PannelliDocumentoTests
    {
        /// <summary>
        /// GetField on the runtime type with NonPublic and Instance finds private fields declared
        /// on that class itself, not private ones of a base class; an unknown name gives null and
        /// GetValue then throws NullReferenceException, and the cast throws if the field holds
        /// another type.
        /// </summary>
        private static T Campo<T>(object pannello, string nome)
        {
            return (T)pannello.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pannello);
        }

        /// <summary>
        /// Invokes a private handler with the panel as sender and EventArgs.Empty, as a click
        /// would; the handler must take exactly those two arguments, and anything it throws comes
        /// out wrapped in TargetInvocationException.
        /// </summary>
        private static void Premi(object pannello, string gestore)
        {
            pannello.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannello, new object[] { pannello, EventArgs.Empty });
        }

        /// <summary>
        /// Rows a and c share code X1 with b between them; moving a down swaps it with c, the next
        /// row of its own code, so the list becomes c, b, a while b keeps its place.
        /// </summary>
        [Fact]
        public void EstimateRowMovesPastItsOwnCodeOnlyAndOtherRowsStay()
        {
            var preventivo = new Preventivo();
            // RighePreventivo is non-public, so the list is read by reflection; the assert on this
            // same list after the click shows the panel reorders it in place.
            var righe = (System.Collections.Generic.List<RigaPreventivo>)typeof(Preventivo).GetProperty("RighePreventivo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preventivo);
            var a = new RigaPreventivo { Codice = "X1", Descrizione = "A" };
            var b = new RigaPreventivo { Codice = "Y2", Descrizione = "B" };
            var c = new RigaPreventivo { Codice = "X1", Descrizione = "C" };
            righe.AddRange(new[] { a, b, c });
            using (var pannello = new CtrlPreventivo())
            {
                pannello.SetData(null, preventivo);
                var vista = Campo<GridView>(pannello, "gridViewPreventivo");
                // GetRowHandle maps visible index 0 to its row handle, so a, the first row, is the
                // focused one the button moves.
                vista.FocusedRowHandle = vista.GetRowHandle(0);

                Premi(pannello, "btnSpostaGiu_Click");

                Assert.Equal(new[] { c, b, a }, righe);
            }
        }

        [Fact]
        public void MastPanelEditsReachTheMastOnlyOnCommit()
        {
            var sostegno = new SostegnoPerAntenne { Sigma = 0.75 };
            using (var pannello = new CtrlSostegnoPerAntenne())
            {
                pannello.SetData(null, sostegno);
                // SpinEdit holds a decimal while Sigma is a double; setting the editor alone
                // leaves the mast at 0.75.
                Campo<SpinEdit>(pannello, "seSigma").EditValue = 0.8m;
                Assert.Equal(0.75, sostegno.Sigma);

                // Rollback puts the editor back to the mast's 0.75, so the Commit right after
                // writes 0.75 and the 0.8 typed above never arrives.
                pannello.Rollback();
                pannello.Commit();
                Assert.Equal(0.75, sostegno.Sigma);

                Campo<SpinEdit>(pannello, "seSigma").EditValue = 0.9m;
                pannello.Commit();
                Assert.Equal(0.9, sostegno.Sigma);
            }
        }
    

        [Fact]
        public void HomePanelHandsTheClickedRecentDocumentToItsHost()
        {
            string percorso = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Impianto recente.doc");
            ApplicationData.RecentFilesManager.Add(percorso);
            using (var host = new Form())
            using (var pannello = new CtrlHomeApri())
            {
                object scelto = null;
                // SelectedObject is how the panel hands the pick to its host; the handler keeps
                // e.Obj for the assert.
                pannello.SelectedObject += (s, e) => scelto = e.Obj;
                host.Controls.Add(pannello);
                // Showing the host gives the panel and its grid real window handles before
                // LoadData fills them.
                host.Show();
                pannello.LoadData();

                // A left single click at 0,0 on row handle 0, the first recent document, with the
                // last argument left null; the test relies on the path just added being listed
                // first.
                var clic = new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, null);
                pannello.GetType().GetMethod("gridViewImpianti_RowClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannello, new object[] { pannello, clic });

                Assert.Equal(percorso, Assert.IsType<DocumentoRecente>(scelto).FilePath);
            }
        }
    

        [Fact]
        public void LicencePanelShowsTheTrialTextsAndNoDeactivationForATrialCopy()
        {
            // Core.ActivationInfo is one shared object, so its version and expiry are saved here
            // and restored in finally for the tests that follow.
            var licenza = Core.ActivationInfo;
            var versione = licenza.Version;
            var scadenza = licenza.DataScadenza;
            licenza.Version = Applicazione.Activation.ActivationInfo.Versions.TRIAL;
            // An expiry ten days after today gives a trial copy that has not yet run out.
            licenza.DataScadenza = System.DateTime.Today.AddDays(10);
            try
            {
                using (var host = new Form())
                using (var pannello = new CtrlLicenza())
                {
                    // WinForms reports Visible as false for any control whose parent chain is not
                    // shown, so the panel sits on a shown form before the Visible checks.
                    host.Controls.Add(pannello);
                    host.Show();
                    pannello.LoadData();

                    Assert.True(Campo<LabelControl>(pannello, "lblLicenzaTrial").Visible);
                    Assert.True(Campo<LabelControl>(pannello, "lblInfoTrial").Visible);
                    Assert.False(Campo<SimpleButton>(pannello, "btnAnnullaRegistrazione").Visible);
                    Assert.False(Campo<SimpleButton>(pannello, "btnAttivaLicenzaUtente").Visible);
                }
            }
            finally
            {
                licenza.Version = versione;
                licenza.DataScadenza = scadenza;
            }
        }
    

        [Fact]
        public void ClientEditsWithBirthDateReachTheDocumentsClientOnCommit()
        {
            var documento = new Documento();
            using (var pannello = new CtrlCommittente())
            {
                // The panel gets the document and its client object; the edits below stay in the
                // editors until Commit copies them over.
                pannello.SetData(documento, documento.Committente);
                Campo<TextEdit>(pannello, "txtCognome").EditValue = "Verdi";
                // DateEdit holds a DateTime, and Commit carries it to DataDiNascita together with
                // the surname.
                Campo<DateEdit>(pannello, "dtDataDiNascita").EditValue = new System.DateTime(1970, 1, 2);
                Assert.NotEqual("Verdi", documento.Committente.Cognome);

                pannello.Commit();

                Assert.Equal("Verdi", documento.Committente.Cognome);
                Assert.Equal(new System.DateTime(1970, 1, 2), documento.Committente.DataDiNascita);
            }
        }
    

        [Fact]
        public void SiteDataEditsReachTheDocumentOnlyOnCommit()
        {
            var documento = new Documento();
            using (var pannello = new CtrlDatiImpianto())
            {
                pannello.SetData(documento, documento.DatiImpianto);
                Campo<TextEdit>(pannello, "txtDenominazione").EditValue = "Condominio Aurora";
                // The typed name is only in the text box at this point; the panel does not write
                // it as the editor value changes.
                Assert.NotEqual("Condominio Aurora", documento.DatiImpianto.Denominazione);

                pannello.Commit();

                Assert.Equal("Condominio Aurora", documento.DatiImpianto.Denominazione);
            }
        }

        // Outside Italy the province is typed, not taken from the town list.
        [Fact]
        public void SiteProvinceTypedOutsideItalyReachesTheDocumentOnCommit()
        {
            var documento = new Documento();
            // CountryVersion is a static shared by every test, so finally sets it back to Italian.
            Core.CountryVersion = Core.CountriesVersions.International;
            try
            {
                using (var pannello = new CtrlDatiImpianto())
                {
                    pannello.SetData(documento, documento.DatiImpianto);
                    Campo<TextEdit>(pannello, "txtProvincia").EditValue = "ZH";

                    pannello.Commit();

                    // The typed province lands in the site's Recapito, not on DatiImpianto itself.
                    Assert.Equal("ZH", documento.DatiImpianto.Recapito.Provincia);
                }
            }
            finally
            {
                Core.CountryVersion = Core.CountriesVersions.Italian;
            }
        }
    

        [Fact]
        public void NavigatorShowsTheClientPanelForTheClientNode()
        {
            var documento = new Documento();
            using (var host = new Form())
            using (var navigatore = new CtrlDati())
            {
                // The navigator is fed a DocManager wrapping the document, with null as the second
                // argument.
                navigatore.SetDocManager(new Applicazione.Biz.DocManager(documento), null);
                host.Controls.Add(navigatore);
                host.Show();

                // Before any node is focused the current panel is another one, so the later IsType
                // proves the switch came from the focus change.
                Assert.IsNotType<CtrlCommittente>(navigatore.CurrentControl);
                var albero = Campo<DevExpress.XtraTreeList.TreeList>(navigatore, "treeList");
                // The manager is read as object and its SearchInTreeByTag(object) is called by
                // reflection, giving the tree node whose tag is the client object.
                object gestore = Campo<object>(navigatore, "treeViewManager");
                // Setting FocusedNode is all it takes: the navigator answers the focus change by
                // showing that node's panel.
                albero.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)gestore.GetType().GetMethod("SearchInTreeByTag", new[] { typeof(object) }).Invoke(gestore, new object[] { documento.Committente });

                Assert.IsType<CtrlCommittente>(navigatore.CurrentControl);
            }
        }
    }
}
