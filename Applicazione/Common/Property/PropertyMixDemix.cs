/*
 * Exposes a mix/demix node to the editor: a changeable model and read-only output levels as text.
 * Terrestrial outputs come from the node's TV output signal, and satellite outputs come from its
 * separate SAT output signal. Choosing a model assigns it to the node, records it as the plant's
 * default mix/demix and then raises the modification event.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
    /// <summary>
    /// Classe che gestisce le proprietà relative ad un MIX & Demix
    /// </summary>
    public class PropertyMixDemix : PropertyNode
    {
        public PropertyMixDemix(Node node) : base(node)
        {
        }
        

        public NodeMixDemix NodeMixDemix
        {
            // Returns null when the wrapped node is of another type; the signal getters below
            // assume it is not.
            get { return node as NodeMixDemix; }
        }

        #region DataElements
        public DeMixDemix DeMixDemix
        {
            get { return (DeMixDemix)DataElement; }
            set
            {
                NodeMixDemix.AssegnaDataElement(value);

                impianto.DefaultDataElements.MixDemix = value;
                base.OnModifiedProperty(new Events.PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }
        #endregion

        #region Segnali
        public string SegnaleOUT200
        {
            get
            {
                // The numbers in the names map to bands: 200 reads band III, 470 band IV and 862
                // band V of the TV output.
                return NodeMixDemix.SegnaleOUTTV.LivelloIIIBanda.ValoreTxt;
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                return NodeMixDemix.SegnaleOUTTV.LivelloIVBanda.ValoreTxt;
            }
        }

        public string SegnaleOUT862
        {
            get
            {
                return NodeMixDemix.SegnaleOUTTV.LivelloVBanda.ValoreTxt;
            }
        }

        public string SegnaleOUT950
        {
            get
            {
                // The getters from 950 to 2150 read the SAT output, not the TV one.
                return NodeMixDemix.SegnaleOUTSAT.Livello950.ValoreTxt;
            }
        }

        public string SegnaleOUT1350
        {
            get
            {
                return NodeMixDemix.SegnaleOUTSAT.Livello1350.ValoreTxt;
            }
        }

        public string SegnaleOUT1750
        {
            get
            {
                return NodeMixDemix.SegnaleOUTSAT.Livello1750.ValoreTxt;
            }
        }

        public string SegnaleOUT2150
        {
            get
            {
                return NodeMixDemix.SegnaleOUTSAT.Livello2150.ValoreTxt;
            }
        }
        #endregion
    }
}
