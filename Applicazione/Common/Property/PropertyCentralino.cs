/*
 * Exposes an amplifier node to the editor: its model, the attenuator choice and value, read-only
 * terrestrial output levels, and the VHF and UHF gains of up to ten inputs. The attenuator members
 * pass straight through to the node with no checks of their own. Each gain property is tied to one
 * fixed slot of the node's input list: GuadagnoIngressoVHFn and GuadagnoIngressoUHFn use
 * Ingressi[n - 1]. When the node has fewer than n inputs, the getter returns 0.0 and the setter
 * drops the value without raising an event; every accepted change raises the modification event
 * after the node is updated.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Resources;


namespace Applicazione.Common.Property
{
    /// <summary>
    /// Classe che gestisce le proprietà relative ad un centralino
    /// </summary>
    public class PropertyCentralino : PropertyNode
    {
        public PropertyCentralino(Node node) : base(node)
        {
        }
        

        public NodeCentralino NodeCentralino
        {
            // Returns null when the wrapped node is not an amplifier; no member of this class
            // checks for that.
            get { return node as NodeCentralino; }
        }

        #region DataElements
        public DeCentralino DeCentralino
        {
            get { return (DeCentralino)DataElement; }
            // The setter assigns through the node before raising the event, so handlers read the
            // new model. This event names the node and NodeDataElement, while the other setters
            // raise a parameterless event. Unlike the splitter and mixer classes, no plant-wide
            // default is recorded.
            set
            {
                NodeCentralino.AssegnaDataElement(value);
                base.OnModifiedProperty(new Events.PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }
        #endregion

        #region Attenuatore

        public int AttenuatorePresenteIdx
        {
            get
            {
                // There is no range check here; the node alone decides which index values it
                // accepts and what each one selects.
                return NodeCentralino.AttenuatorePresenteIdx;
            }
            set
            {
                NodeCentralino.AttenuatorePresenteIdx = value;
                // Raised after the node has taken the new index, so handlers see it.
                OnModifiedProperty(new Events.PropertyModifiedEventArgs());
            }
        }

        public double AttenuatoreValue
        {
            get
            {
                // A double kept by the node apart from the index; both the getter and the setter
                // pass it through unchanged.
                return NodeCentralino.AttenuatoreValue;
            }
            set
            {
                NodeCentralino.AttenuatoreValue = value;
                OnModifiedProperty(new Events.PropertyModifiedEventArgs());
            }
        }

        #endregion

        #region Segnali

        public string SegnaleOUT200
        {
            get
            {
                // The numbers in the names map to bands: 200 reads band III, 470 band IV and 862
                // band V of the node's output.
                return NodeCentralino.SegnaleOUT.LivelloIIIBanda.ValoreTxt;
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                return NodeCentralino.SegnaleOUT.LivelloIVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Read-only text from the node's output signal; none of the output levels has a setter.
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                return NodeCentralino.SegnaleOUT.LivelloVBanda.ValoreTxt;
            }
        }
        #endregion

        #region Guadagni

        /// <summary>
        /// Input 1 is Ingressi[0]; the number in each property name is one more than the list index
        /// it uses.
        /// </summary>
        public double GuadagnoIngressoVHF1
        {
            get
            {
                // With an empty input list the getter returns 0.0, which reads the same as a real
                // gain of zero; for example, on a node with no inputs every gain property shows
                // 0.0.
                if (NodeCentralino.Ingressi.Count > 0)
                    return NodeCentralino.Ingressi[0].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                // The same bound guards the setter: on a node without this input, the value is
                // dropped and no modification event is raised.
                if (NodeCentralino.Ingressi.Count > 0)
                {
                    NodeCentralino.Ingressi[0].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the VHF gain of input 1: it guards on Count &gt; 0, then
        /// reads or writes GuadagnoUHF.
        /// </summary>
        public double GuadagnoIngressoUHF1
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 0)
                    return NodeCentralino.Ingressi[0].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 0)
                {
                    // Only the UHF gain of input 1 changes; its VHF gain is a separate property.
                    NodeCentralino.Ingressi[0].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF2
        {
            get
            {
                // Input 2 needs Count > 1, so a node with a single input reads 0.0 here.
                if (NodeCentralino.Ingressi.Count > 1)
                    return NodeCentralino.Ingressi[1].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 1)
                {
                    NodeCentralino.Ingressi[1].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF2
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 1)
                    return NodeCentralino.Ingressi[1].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                // Each further input raises the bound by one, so input 2 accepts values only when
                // at least two inputs exist.
                if (NodeCentralino.Ingressi.Count > 1)
                {
                    NodeCentralino.Ingressi[1].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF3
        {
            get
            {
                // Input 3 needs Count to exceed 2, so the node must have three inputs or more.
                if (NodeCentralino.Ingressi.Count > 2)
                    return NodeCentralino.Ingressi[2].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 2)
                {
                    NodeCentralino.Ingressi[2].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF3
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 2)
                    return NodeCentralino.Ingressi[2].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 2)
                {
                    // Both gains of input 3 share the slot Ingressi[2]; changing one leaves the
                    // other untouched.
                    NodeCentralino.Ingressi[2].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF4
        {
            get
            {
                // Input 4 reads Ingressi[3]; for example, with three inputs the guard fails and
                // 0.0 is returned.
                if (NodeCentralino.Ingressi.Count > 3)
                    return NodeCentralino.Ingressi[3].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 3)
                {
                    NodeCentralino.Ingressi[3].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF4
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 3)
                    return NodeCentralino.Ingressi[3].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 3)
                {
                    NodeCentralino.Ingressi[3].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF5
        {
            get
            {
                // Input 5 uses index 4 and needs at least five inputs.
                if (NodeCentralino.Ingressi.Count > 4)
                    return NodeCentralino.Ingressi[4].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 4)
                {
                    NodeCentralino.Ingressi[4].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF5
        {
            get
            {
                // For input 5, the UHF getter and setter share the Count > 4 bound with the VHF
                // ones above.
                if (NodeCentralino.Ingressi.Count > 4)
                    return NodeCentralino.Ingressi[4].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 4)
                {
                    NodeCentralino.Ingressi[4].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF6
        {
            get
            {
                // Input 6 uses index 5 and needs Count > 5.
                if (NodeCentralino.Ingressi.Count > 5)
                    return NodeCentralino.Ingressi[5].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 5)
                {
                    NodeCentralino.Ingressi[5].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF6
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 5)
                    return NodeCentralino.Ingressi[5].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 5)
                {
                    NodeCentralino.Ingressi[5].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF7
        {
            get
            {
                // Input 7 uses index 6; on a node with six inputs, both getters give 0.0 and both
                // setters do nothing.
                if (NodeCentralino.Ingressi.Count > 6)
                    return NodeCentralino.Ingressi[6].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 6)
                {
                    NodeCentralino.Ingressi[6].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF7
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 6)
                    return NodeCentralino.Ingressi[6].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 6)
                {
                    NodeCentralino.Ingressi[6].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF8
        {
            get
            {
                // Input 8 maps to Ingressi[7], which is present only with eight or more inputs.
                if (NodeCentralino.Ingressi.Count > 7)
                    return NodeCentralino.Ingressi[7].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 7)
                {
                    NodeCentralino.Ingressi[7].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF8
        {
            get
            {
                // For input 8 UHF, on a node with exactly eight inputs this is the last slot that
                // accepts edits.
                if (NodeCentralino.Ingressi.Count > 7)
                    return NodeCentralino.Ingressi[7].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 7)
                {
                    NodeCentralino.Ingressi[7].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF9
        {
            get
            {
                // Input 9 maps to Ingressi[8] and needs nine inputs.
                if (NodeCentralino.Ingressi.Count > 8)
                    return NodeCentralino.Ingressi[8].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 8)
                {
                    NodeCentralino.Ingressi[8].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF9
        {
            get
            {
                // For input 9 UHF, Count > 8 guards both the getter and the setter.
                if (NodeCentralino.Ingressi.Count > 8)
                    return NodeCentralino.Ingressi[8].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 8)
                {
                    NodeCentralino.Ingressi[8].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoVHF10
        {
            get
            {
                // Input 10 is the last slot exposed, at Ingressi[9]; any inputs beyond the tenth
                // have no property here.
                if (NodeCentralino.Ingressi.Count > 9)
                    return NodeCentralino.Ingressi[9].GuadagnoVHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 9)
                {
                    NodeCentralino.Ingressi[9].GuadagnoVHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }

        public double GuadagnoIngressoUHF10
        {
            get
            {
                if (NodeCentralino.Ingressi.Count > 9)
                    return NodeCentralino.Ingressi[9].GuadagnoUHF;
                return 0.0;
            }
            set
            {
                if (NodeCentralino.Ingressi.Count > 9)
                {
                    // As in every gain setter, the event is raised only after the input has taken
                    // the value.
                    NodeCentralino.Ingressi[9].GuadagnoUHF = value;
                    OnModifiedProperty(new Events.PropertyModifiedEventArgs());
                }
            }
        }
        #endregion
    }
}
