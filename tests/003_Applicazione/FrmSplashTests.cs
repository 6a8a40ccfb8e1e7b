using System.Reflection;
using Applicazione.Forms;
using Xunit;

namespace Tests
{
    public class FrmSplashTests
    {
        private static System.Windows.Forms.Control Etichetta(object form, string nome) =>
            (System.Windows.Forms.Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        // Both open on the program's version; the splash hides the licence holder of a copy that
        // is not activated (the licence stand-in refuses every activation).
        [Fact]
        public void SplashAndAboutShowTheVersionAndTheSplashHidesTheHolderOfAnUnactivatedCopy()
        {
            using (var splash = new FrmSplash())
            using (var about = new FrmInformazione())
            {
                splash.Show();
                about.Show();

                string versione = Applicazione.Global.Core.ApplicationInfo.ApplicationFullVersion;
                Assert.Contains(versione, Etichetta(splash, "lblVersione").Text);
                Assert.Contains(versione, Etichetta(about, "lblVersione").Text);
                Assert.False(Etichetta(splash, "lblLicenza").Visible);
            }
        }
    }
}
