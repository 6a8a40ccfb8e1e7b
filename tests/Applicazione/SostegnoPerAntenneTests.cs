/*
 * Checks the mast calculation in SostegnoPerAntenne: antenna moments reduced by height and
 * wind-zone factors, mast section moments, the first tube's section modulus, and the fixed limit
 * on the total moment. It also checks saving and loading with the document, and the last test
 * types into the mast panel's grid. A new mast comes with three sections of its own, which the
 * moment tests clear so that only the sections they add count.
 */
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Applicazione.Common;
using Applicazione.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests
{
    public class SostegnoPerAntenneTests
    {
        // Two antennas: 2 m x 30 and 3 m x 20 give 60 + 60 = 120 before the reductions.
        private static SostegnoPerAntenne Mast()
        {
            // Starts from the mast's defaults, so it also carries those three default sections.
            var sostegno = new SostegnoPerAntenne();
            sostegno.MomentiAntenna.Add(new MomentoAntenna { Descrizione = "UHF", Distanza = 2, Forza = 30 });
            sostegno.MomentiAntenna.Add(new MomentoAntenna { Descrizione = "Parabola", Distanza = 3, Forza = 20 });
            return sostegno;
        }

        [Fact]
        public void AntennaMomentIsReducedByMastHeightAndWindZone()
        {
            var sostegno = Mast();
            Assert.Equal(108, sostegno.Mba);                  // 120 x 0.9 (up to 20 m, normal zone)
            sostegno.TipologiaZona = SostegnoPerAntenne.TipologieZona.MOLTO_VENTOSA;
            // The product is kept to two decimals: 102.384 becomes 102.38.
            Assert.Equal(102.38, sostegno.Mba);               // 120 x 0.9 x 0.948 = 102.384
            sostegno.AltezzaSostegno = SostegnoPerAntenne.AltezzeSostegno.OTRE_20_METRI;
            sostegno.TipologiaZona = SostegnoPerAntenne.TipologieZona.POSSIBILE_GHIACCIO;
            // Over 20 m with possible ice, the whole reduction is the single 0.764 factor, without
            // the 0.9.
            Assert.Equal(91.68, sostegno.Mba);                // 120 x 0.764
        }

        [Fact]
        public void TotalMomentIsCheckedAgainstTheFixedLimit()
        {
            var sostegno = new SostegnoPerAntenne();
            sostegno.MomentiTratta.Clear();
            // A single antenna gives 2 x 900 = 1800, with no section moments, so Mbt is the
            // antenna part alone.
            sostegno.MomentiAntenna.Add(new MomentoAntenna { Distanza = 2, Forza = 900 });
            Assert.Equal(1620, sostegno.Mbt);                 // 1800 x 0.9: within 1650
            Assert.False(sostegno.IsMbtMaggiore1650);
            // Over 20 m in the normal zone the 0.9 no longer applies, so the same antenna reaches
            // 1800, over the 1650 limit.
            sostegno.AltezzaSostegno = SostegnoPerAntenne.AltezzeSostegno.OTRE_20_METRI;
            Assert.Equal(1800, sostegno.Mbt);
            Assert.True(sostegno.IsMbtMaggiore1650);
        }

        [Fact]
        public void MastSectionsAddTheirMomentAtTheirLeverArm()
        {
            var sostegno = new SostegnoPerAntenne { AltezzaSostegno = SostegnoPerAntenne.AltezzeSostegno.OTRE_20_METRI };
            sostegno.MomentiTratta.Clear();
            // A diameter of 0.000325 gives ValoreQ = 0.48 x 795 x 86400 x 30 = 989107200;
            // a 1 m section starting at 0.5 m has its midpoint at 1 m, the next one at 2 m.
            sostegno.MomentiTratta.Add(new MomentoTratta { Diametro = 0.000325, Lunghezza = 1, Spessore = 0.0001 });
            // One section: Q times a 1 m lever arm.
            Assert.Equal(989107200, sostegno.Mp);
            sostegno.MomentiTratta.Add(new MomentoTratta { Diametro = 0.000325, Lunghezza = 1, Spessore = 0.0001 });
            // Q x 1 + Q x 2 = 3Q for the two sections.
            Assert.Equal(3 * 989107200.0, sostegno.Mp);
        }

        // The first tube's section modulus comes from its own diameter and wall: 40 mm with a 3 mm
        // wall gives pi x (40^4 - 34^4) / (32 x 40), whatever wall the next section has.
        [Fact]
        public void SectionModulusUsesTheFirstTubesOwnWall()
        {
            var sostegno = new SostegnoPerAntenne();
            sostegno.MomentiTratta.Clear();
            sostegno.MomentiTratta.Add(new MomentoTratta { Diametro = 40, Lunghezza = 2, Spessore = 3 });
            sostegno.MomentiTratta.Add(new MomentoTratta { Diametro = 50, Lunghezza = 2, Spessore = 4 });
            // pi x 1223664 / 1280 = 3003.3233..., kept to three decimals. The second tube's 50 mm
            // and 4 mm play no part.
            Assert.Equal(3003.323, sostegno.Rm);
        }

        [Fact]
        public void MastIsSavedWithTheDocumentAndLoadedBack()
        {
            var sostegno = Mast();
            sostegno.TipologiaZona = SostegnoPerAntenne.TipologieZona.MOLTO_VENTOSA;
            sostegno.Sigma = 1.25;
            var doc = new XmlDocument();
            XmlNode node = doc.AppendChild(doc.CreateElement("SostegnoDiAntenna"));
            // Save writes the mast into the element, and Load on a new mast reads it back from
            // that same element.
            sostegno.Save(node);

            var letto = new SostegnoPerAntenne();
            letto.Load(node);
            Assert.Equal(SostegnoPerAntenne.TipologieZona.MOLTO_VENTOSA, letto.TipologiaZona);
            Assert.Equal(1.25, letto.Sigma);
            Assert.Equal(2, letto.MomentiAntenna.Count);
            // Three sections: the defaults that Mast() starts with, since the test adds none.
            Assert.Equal(3, letto.MomentiTratta.Count);
            // The second default section's diameter is expected back as 0.042.
            Assert.Equal(0.042, letto.MomentiTratta[1].Diametro);
            // The derived moments must match, which shows the zone and sections they depend on
            // were read back.
            Assert.Equal(sostegno.Mba, letto.Mba);
            Assert.Equal(sostegno.Mp, letto.Mp);
        }

        // A distance typed into the antenna grid marks the mast panel modified, as every other edit does.
        [Fact]
        public void DistanceTypedInTheAntennaGridMarksThePanelModified()
        {
            using (var host = new Form())
            using (var pannello = new CtrlSostegnoPerAntenne())
            {
                host.Controls.Add(pannello);
                host.Show();
                pannello.SetData(Mast());
                // The handler is attached after SetData and LoadData, so only the edit below can
                // set the flag.
                pannello.LoadData();
                bool modificato = false;
                pannello.ModifiedData += (s, e) => modificato = true;

                T Campo<T>(string nome) => (T)typeof(CtrlSostegnoPerAntenne).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pannello);
                // SetRowCellValue on row 0 of gridViewMba, column colDistanza, stands for the
                // typing by changing the value through the grid view.
                Campo<GridView>("gridViewMba").SetRowCellValue(0, Campo<GridColumn>("colDistanza"), 4.0);

                Assert.True(modificato);
            }
        }
    }
}
