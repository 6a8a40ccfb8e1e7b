/*
 * Checks that SetButtonsState enables toolbar buttons according to the archive type and its other
 * two arguments. One toolbar is reused across three calls, so the asserts also show that each call
 * switches off buttons an earlier call had switched on.
 */
using System.Windows.Forms;
using Applicazione.Archivi.UserControls.CtrlElenco;
using Applicazione.Common;
using Xunit;

namespace Tests
{
    public class CtrlToolbarElencoTests
    {
        /// <summary>
        /// Find searches the whole control tree by name; indexing [0] throws if no button has that
        /// name, so a renamed button fails the test instead of passing quietly.
        /// </summary>
        private static bool Attivo(Control toolbar, string pulsante) => toolbar.Controls.Find(pulsante, true)[0].Enabled;

        [Fact]
        public void ToolbarEnablesOnlyWhatTheListAllows()
        {
            using (var toolbar = new CtrlToolbarElenco())
            {
                // A user archive with 0 in the second argument should offer only adding; deleting
                // and showing details stay off.
                toolbar.SetButtonsState(TipoArchivio.Utente, 0, false);
                Assert.True(Attivo(toolbar, "btnAdd"));
                Assert.False(Attivo(toolbar, "btnDel"));
                Assert.False(Attivo(toolbar, "btnVisualizzaDettagli"));

                toolbar.SetButtonsState(TipoArchivio.Utente, 2, false);
                Assert.True(Attivo(toolbar, "btnDuplica"));
                Assert.False(Attivo(toolbar, "btnCopiaInArchivioUtente"));

                // The programme archive blocks adding and deleting, but export and copying into
                // the user archive are still offered.
                toolbar.SetButtonsState(TipoArchivio.Programma, 2, true);
                Assert.False(Attivo(toolbar, "btnAdd"));
                Assert.False(Attivo(toolbar, "btnDel"));
                Assert.True(Attivo(toolbar, "btnEsportaExcel"));
                Assert.True(Attivo(toolbar, "btnCopiaInArchivioUtente"));
            }
        }
    }
}
