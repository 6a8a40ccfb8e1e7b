/*
 * Brings a loaded wizard document up to date when its file version is below a threshold built from
 * embedded values. It attaches an antenna to the LNB node, sets the building and wizard signal
 * fields from embedded values, and derives the wizard's SAT signal mode from the first multiswitch
 * in the plant. WizardDocument.Open calls it after loading and then stamps the current versions.
 */
using System;

namespace Installation
{
    class DocumentUpgrader
    {

        public static void UpgradeIfOutdated(WizardDocument document)
        {
            // The threshold uses the Decimal(lo, mid, hi, isNegative, scale) constructor with all
            // five parts read from embedded data, so only files older than that value are changed.
            if (document.VersionInfo.FileVersion < new Decimal(EmbeddedData2.ReadInt32(115767), EmbeddedData2.ReadInt32(115771), EmbeddedData2.ReadInt32(115775), EmbeddedData2.ReadInt32(115779) != 0, (byte)EmbeddedData2.ReadInt32(115783)))
                ApplyUpgrade(document);
        }

        static void ApplyUpgrade(WizardDocument document)
        {
            var quote = document.Documento;
            var lnbNode = quote.Impianto.NodeLNB;
            var antenna = new AntennaSpec
            {
                Id = System.Guid.NewGuid().ToString(),
                Codice = ResourceDataReader.ReadPackedString(143981),
                Marca = ResourceDataReader.ReadPackedString(143996),
                Descrizione = ResourceDataReader.ReadPackedString(144013)
            };

            // FindOrCopyItem may return an existing archive item instead of the new one, and the
            // returned instance is what both the LNB node and the wizard receive, so they share
            // one object.
            antenna = ArchiveHelper.FindOrCopyItem(quote, antenna) as AntennaSpec;
            lnbNode.SetAntenna(antenna);


            quote.Impianto.Edificio.NumeroMontantiPerScala = EmbeddedData2.ReadInt32(115787);

            var wizard = quote.Impianto.ImpiantoWizard;
            wizard.LivelloSegnale950 = EmbeddedData2.ReadDouble(115791);
            wizard.LivelloSegnale1350 = EmbeddedData2.ReadDouble(115799);
            wizard.LivelloSegnale1750 = EmbeddedData2.ReadDouble(115807);
            wizard.LivelloSegnale2150 = EmbeddedData2.ReadDouble(115815);
            wizard.Parabola = antenna;

            var nodes = quote.Impianto.GetDescendants();
            // Find returns only the first node whose type matches, and the as cast gives null when
            // that node is not a MultiswitchNode.
            var multiswitch = nodes.Find(node => (int)node.Type == EmbeddedData2.ReadInt32(199879)) as MultiswitchNode;

            // Without such a multiswitch holding a Switch element, TipoSegnaleSAT keeps its
            // previous value.
            if (multiswitch != null && multiswitch.DataElement is Switch switchElement)
            {
                if ((int)switchElement.TipoUscita == EmbeddedData2.ReadInt32(115823))
                {
                    wizard.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)EmbeddedData2.ReadInt32(115827);
                    // Returning here skips the fallback assignment below, so it acts as an else
                    // branch.
                    return;
                }

                wizard.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)EmbeddedData2.ReadInt32(115831);
            }
        }
    }
}
