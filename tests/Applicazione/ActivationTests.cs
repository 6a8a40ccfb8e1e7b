using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione.Activation;
using Applicazione.Global;
using Xunit;

namespace Tests
{
    public class ActivationTests
    {
        [Fact]
        public void ActivationIsRefusedAndTheCopyStaysInactive()
        {
            var info = new ActivationInfo { Chiave = "ABCD-1234-EFGH", RagioneSociale = "Rossi Impianti Srl", PartitaIva = "01234567890" };

            // The key-management service's address points at this machine, where nothing answers.
            typeof(ActivationHelper).GetMethod("Attiva", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { info, false, false });

            Assert.False(info.IsActive);
        }

        // Deactivation (CtrlLicenza) is refused too, and the user is told so.
        [Fact]
        public void DeactivationIsRefusedAndTheUserIsTold()
        {
            var info = new ActivationInfo { Chiave = "ABCD-1234-EFGH", RagioneSociale = "Rossi Impianti Srl", PartitaIva = "01234567890" };
            string messaggio = null;
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form finestra = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (finestra == null)
                    return;
                timer.Dispose();
                messaggio = finestra.Text;
                finestra.Close();
            };
            timer.Start();

            object disattivato = typeof(ActivationHelper).GetMethod("Disattiva", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { info });

            Assert.False((bool)disattivato);
            Assert.NotNull(messaggio);
        }

        // The start-up check with no stored company name asks the key service nothing: the program
        // stays an unactivated copy and the licence options take the (empty) activation data.
        [Fact]
        public void StartUpLicenceCheckWithoutAStoredCompanyLeavesTheProgramUnactivated()
        {
            Core.ApplicationOptions.LicenzaRagioneSociale = string.Empty;
            Core.ApplicationOptions.LicenzaPartitaIVA = "01234567890";
            Core.ApplicationOptions.LicenzaChiave = "AAAA-BBBB-CCCC-DDDD";

            ActivationHelper.CheckAndRestoreActivation();

            Assert.False(Core.ActivationInfo.IsActive);
            Assert.False(Core.IsVersioneInterna);
            Assert.Null(Core.ApplicationOptions.LicenzaChiave);
            Assert.Null(Core.ApplicationOptions.LicenzaPartitaIVA);
        }
    }
}
