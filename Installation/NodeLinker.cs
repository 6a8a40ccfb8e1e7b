/*
 * Sets FTTH accessory and adapter data from the plant topology: step 1 rebuilds the attic box's
 * accessories, and step 2 rewrites the adapter text on an optical transmitter's outgoing fiber
 * link.
 */
namespace Installation
{
    public class NodeLinker
    {
        public static void Passo1_BoxSottotetto_BoxScantinato(Node eq)
        {
            var box = eq.Impianto.ComponentiFTTH.BoxSottotetto;
            // Clearing first keeps repeated calls from piling up accessories.
            box.ResetAccessories();
            var tipo = CableTopologyBuilder.GetConnector(eq);
            if (tipo == ConnectorItem.S)
                box.AddAccessory(SettingsLoader.TextSetting49, 1);
            else if (tipo == ConnectorItem.C)
                box.AddAccessory(SettingsLoader.TextSetting50, 1);
            // A SemiBretella multifibre cable between attic and basement adds two extra
            // accessories.
            if (eq.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato.TipoBretella == TipoBretellaFTTH.SemiBretella)
            {
                box.AddAccessory(SettingsLoader.TextSetting48, 1);
                box.AddAccessory(SettingsLoader.TextSetting43, 1);
            }
        }

        public static void Passo2_BoxConnettore(OpticalTransmitterNode pu)
        {
            var elemNodo = pu.EdgeOut as FiberLink;
            // Cleared before it is rebuilt; it stays empty unless the link's data is an
            // OpticalFiber using the SC connector box.
            elemNodo.Adattatori = string.Empty;
            var datael = elemNodo.DataElement as OpticalFiber;
            if (datael != null)
            {
                if (datael.Connettore == TipoConnettoreFTTH.CassettinoConnettoriSC)
                    elemNodo.Adattatori = elemNodo.Adattatori + NomiTabelle.CRLF_Tab + SettingsLoader.TextSetting53;
            }            
        }
    }
}
