/*
 * Drives the plant-parameters form without showing it, reaching its private editors and click
 * handlers by reflection. Edits stay on the form until the confirm handler copies them into the
 * ParametriImpianto that SetData was given.
 */
using System.Reflection;
using Applicazione.Common;
using Applicazione.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class FrmParametriImpiantoTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name; if the field is renamed, GetField
        /// returns null and this call throws.
        /// </summary>
        private static T Campo<T>(object form, string nome) =>
            (T)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Calls a private event handler the way a click would, with a null sender and empty event
        /// args.
        /// </summary>
        private static void Clic(object form, string gestore) =>
            form.GetType().GetMethod(gestore, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });

        // The plant's levels change only on Conferma; an edit on the screen alone, or a restore,
        // leaves them as they were, and the max editor's floor follows the new minimum.
        [Fact]
        public void PlantParametersAreAppliedOnlyOnConfirm()
        {
            var parametri = new ParametriImpianto();
            double minimoIniziale = parametri.LivelloMinSegnalePreseSAT;
            using (var form = new FrmParametriImpianto())
            {
                form.SetData(parametri, false);
                var minimo = Campo<SpinEdit>(form, "seLivelloMinSegnalePreseSAT");
                minimo.EditValue = minimoIniziale + 5;
                Assert.Equal(minimoIniziale, parametri.LivelloMinSegnalePreseSAT);
                Assert.Equal((decimal)(minimoIniziale + 5), Campo<SpinEdit>(form, "seLivelloMaxSegnalePreseSAT").Properties.MinValue);

                Clic(form, "btnConferma_Click");
                Assert.Equal(minimoIniziale + 5, parametri.LivelloMinSegnalePreseSAT);

                Clic(form, "btnRestore_Click");
                // Restore puts the editor back to the starting minimum, not the confirmed one.
                // SpinEdit.Value is a decimal, so it is cast before the comparison.
                Assert.Equal(minimoIniziale, (double)minimo.Value);
                Assert.Equal(minimoIniziale + 5, parametri.LivelloMinSegnalePreseSAT);
            }
        }
    }
}
