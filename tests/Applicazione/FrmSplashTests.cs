using System.Reflection;
using Applicazione.Forms;
using Xunit;

namespace Tests
{
    public class FrmSplashTests
    {
        private static System.Windows.Forms.Control Etichetta(object form, string nome) =>
            (System.Windows.Forms.Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        // Both open (their designer resources load) on the program's version.
        [Fact]
        public void SplashAndAboutOpenOnTheProgramsVersion()
        {
            using (var splash = new FrmSplash())
            using (var about = new FrmInformazione())
            {
                splash.LoadData();   // what its Load does, without the timer that closes it
                about.Show();

                string versione = Applicazione.Global.Core.ApplicationInfo.ApplicationFullVersion;
                Assert.Contains(versione, Etichetta(splash, "lblVersione").Text);
                Assert.Contains(versione, Etichetta(about, "lblVersione").Text);
            }
        }
    }
}
