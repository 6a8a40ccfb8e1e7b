/*
 * Exposes an optical splitter node to the editor: its model, its optical output level as read-only
 * text, and its placement by floor and unit. Each setter first writes into the node through its
 * Assegna method and only then raises the base modification event, so handlers read the updated
 * node. The floor and unit members tolerate a node of another type. The model and signal members
 * require the wrapped node to be a NodeDivisoreOttico.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System;


namespace Applicazione.Common.Property
{
    /// <summary>
    /// Classe che gestisce le proprietà relative ad un divisore ottico
    /// </summary>
    public class PropertyDivisoreOttico : PropertyNode
    {
        public PropertyDivisoreOttico(Node node) : base(node)
        {
        }
        

        public NodeDivisoreOttico NodeDivisoreOttico
        {
            // A safe cast: it yields null, not an exception, when the wrapped node is of another
            // type.
            get { return node as NodeDivisoreOttico; }
        }

        #region DataElements
        public DeDivisoreOttico DeDivisoreOttico
        {
            get { return (DeDivisoreOttico)DataElement; }
            set
            {
                NodeDivisoreOttico.AssegnaDataElement(value);

                // Besides going to the node, the chosen model becomes the plant's default splitter
                // data element.
                impianto.DefaultDataElements.DivisoreOttico = value;
                base.OnModifiedProperty(new Events.PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }
        #endregion

        #region Segnali
        public string SegnaleOUT
        {
            get
            {
                return NodeDivisoreOttico.SegnaleOUT.LivelloOptical.ValoreTxt;
            }
        }
        #endregion

        #region Ubicazione
        public string Scala
        {
            get
            {
                return NodeDivisoreOttico.ScalaNome;
            }
        }

        public string IdPiano
        {
            get
            {
                if (NodeDivisoreOttico != null)
                    return NodeDivisoreOttico.Posizione.IdPiano;

                // Returns an empty string when the node is not a splitter; the setter below then
                // ignores the value and raises no event.
                return String.Empty;
            }
            set
            {
                if (NodeDivisoreOttico != null)
                {
                    NodeDivisoreOttico.AssegnaPiano(value);
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public string IdUnitaImmobiliare
        {
            get
            {
                if (NodeDivisoreOttico != null)
                    return NodeDivisoreOttico.Posizione.IdUnitaImmobiliare;

                return String.Empty;
            }
            set
            {
                if (NodeDivisoreOttico != null)
                {
                    NodeDivisoreOttico.AssegnaUnitaImmobiliare(value);
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }
        #endregion
    }
}
