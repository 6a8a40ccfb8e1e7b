using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.UserControls;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    // The document's client and technician panels, reached as the program reaches them: CtrlDati's
    // tree node for the object, then the panel's editors, then the navigator's commit.
    public class AnagraficheTests
    {
        private static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }

        private static T Apri<T>(CtrlDati navigatore, object dato) where T : Control
        {
            var albero = Campo<DevExpress.XtraTreeList.TreeList>(navigatore, "treeList");
            object gestore = Campo<object>(navigatore, "treeViewManager");
            albero.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)gestore.GetType().GetMethod("SearchInTreeByTag", new[] { typeof(object) }).Invoke(gestore, new object[] { dato });
            return Assert.IsType<T>(navigatore.CurrentControl);
        }

        private static void Scegli(LookUpEdit elenco, string voce)
        {
            var tendina = elenco.Controls.OfType<ComboBox>().Single();
            tendina.SelectedIndex = tendina.Items.IndexOf(voce);
        }

        // Opens the panel of the document's object from the navigator, lets the test fill it (with the
        // work folder at hand), and commits it as the navigator does.
        private static void Compila<T>(Documento documento, object dato, System.Action<T, string> compila) where T : Control
        {
            string cartella = CoreTests.Avvia();
            try
            {
                using (var host = new Form())
                using (var navigatore = new CtrlDati())
                {
                    navigatore.SetDocManager(new Applicazione.Biz.DocManager(documento), null);
                    host.Controls.Add(navigatore);
                    host.Show();
                    compila(Apri<T>(navigatore, dato), cartella);

                    Assert.True(navigatore.ValidateAndCommit());
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void ClientTownPickedFromTheShippedListGivesTheClientAddressItsProvince()
        {
            var documento = new Documento();
            Compila<CtrlCommittente>(documento, documento.Committente, (pannello, cartella) =>
            {
                Scegli(Campo<LookUpEdit>(pannello, "leComune"), "Milano");
                Campo<TextEdit>(pannello, "txtCap").EditValue = "20121";
                Assert.Equal("MI", Campo<TextEdit>(pannello, "txtProvincia").Text);
            });
            var recapito = documento.Committente.Recapito;
            Assert.Equal(new[] { "015146", "Milano", "MI", "20121" }, new[] { recapito.CodiceComune, recapito.Comune, recapito.Provincia, recapito.Cap });
        }

        [Fact]
        public void SiteTownPickedFromTheShippedListGivesTheSiteAddressItsProvince()
        {
            var documento = new Documento();
            Compila<CtrlDatiImpianto>(documento, documento.DatiImpianto, (pannello, cartella) =>
                Scegli(Campo<LookUpEdit>(pannello, "leComune"), "Milano"));
            var recapito = documento.DatiImpianto.Recapito;
            Assert.Equal(new[] { "015146", "Milano", "MI" }, new[] { recapito.CodiceComune, recapito.Comune, recapito.Provincia });
        }

        // The logo button opens the file dialog; the test answers it as a person would, naming
        // a picture wider than the 150x150 logo box, which the panel scales down keeping its shape.
        [Fact]
        public void TechnicianLogoChosenInTheFileDialogReachesTheDocumentsTechnicianScaledToItsBox()
        {
            var documento = new Documento();
            Compila<CtrlTecnico>(documento, documento.Tecnico, (pannello, cartella) =>
            {
                string logo = System.IO.Path.Combine(cartella, "logo.png");
                using (var immagine = new System.Drawing.Bitmap(600, 300))
                    immagine.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
                var dialogo = Campo<OpenFileDialog>(pannello, "openFileDialog");
                // Not the last folder a user's settings remember (Mono's dialog hangs on one that is gone), nor the
                // logo's own (closing while it draws the folder's pictures may deadlock): an empty one that stays.
                dialogo.InitialDirectory = DocumentEditorTests.NewFolder();

                Tests.DocumentEditorTests.Answering(finestra =>
                {
                    const BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privato).GetValue(dialogo)).Text = logo;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", privato).GetValue(dialogo)).PerformClick();
                }, () => Campo<SimpleButton>(pannello, "btnCaricaImmagine").PerformClick());
            });
            Assert.Equal(new System.Drawing.Size(150, 75), documento.Tecnico.Immagine.Size);
        }
    }
}
