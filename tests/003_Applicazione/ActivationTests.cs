using System.Reflection;
using Applicazione.Activation;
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
    }
}
