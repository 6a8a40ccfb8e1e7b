/*
 * Exposes an optical LNB node to the editor: its model, the dish paired with it and that dish's
 * code, brand and description, the four satellite input levels at 950, 1350, 1750 and 2150, the
 * optical output level and the fibre attenuator. Setters write into the node and then raise the
 * base modification event; the input-level setters pass true to it. The attenuator is edited as a
 * position in the current model's list of compatible attenuators, so a model must be assigned
 * before that property is read or set.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System;


namespace Applicazione.Common.Property
{
    /// <summary>
    /// Classe che gestisce le proprietà relative ad un LNB ottico
    /// </summary>
    public class PropertyLNBOttico : PropertyNode
    {
        public PropertyLNBOttico(Node node) : base(node)
        {
        }
        

        public NodeLNBOttico NodeLNBOttico
        {
            get { return node as NodeLNBOttico; }
        }

        #region DataElements
        public DeLNBOttico DeLNBOttico
        {
            get { return (DeLNBOttico)DataElement; }
            set
            {
                // Unlike the splitter and mixer classes, choosing a model here records no
                // plant-wide default.
                NodeLNBOttico.AssegnaDataElement(value);
 
                base.OnModifiedProperty(new Events.PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        public DeParabola DeParabola
        {
            get { return NodeLNBOttico.ParabolaDataElement; }
            set
            {
                NodeLNBOttico.AssegnaParabola(value);
                base.OnModifiedProperty(new Events.PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }
        #endregion

        #region Parabola

        public string CodiceParabola
        {
            get
            {
                if (this.DeParabola != null)
                    return this.DeParabola.Codice;

                // With no dish the code shows the NonSpecificata text, while brand and description
                // fall back to empty strings.
                return PropertyNames.NonSpecificata;
            }
        }

        public string MarcaParabola
        {
            get
            {
                if (this.DeParabola != null)
                    return this.DeParabola.Marca;

                return String.Empty;
            }
        }

        public string DescrizioneParabola
        {
            get
            {
                if (this.DeParabola != null)
                    return this.DeParabola.Descrizione;

                return String.Empty;
            }
        }

        #endregion

        #region Segnali

        public string SegnaleOUT
        {
            get
            {
                return NodeLNBOttico.SegnaleOUT.LivelloOptical.ValoreTxt;
            }
        }

        public double SegnaleLNB950
        {
            // These levels are read from and written to the node's input signal, not its output.
            get { return node.SegnaleIN.Livello950.Valore; }
            set
            {
                node.SegnaleIN.Livello950.Valore = value;
                OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
            }
        }
        public double SegnaleLNB1350
        {
            get { return node.SegnaleIN.Livello1350.Valore; }
            set
            {
                node.SegnaleIN.Livello1350.Valore = value;
                OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
            }
        }
        public double SegnaleLNB1750
        {
            get { return node.SegnaleIN.Livello1750.Valore; }
            set
            {
                node.SegnaleIN.Livello1750.Valore = value;
                OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
            }
        }
        public double SegnaleLNB2150
        {
            get { return node.SegnaleIN.Livello2150.Valore; }
            set
            {
                node.SegnaleIN.Livello2150.Valore = value;
                OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
            }
        }
        #endregion

        #region Attenuatore

        public int AttenuatoreIdx
        {
            get
            {
                // The position is 1-based: with compatible list [A, B, C] and B fitted, FindIndex
                // gives 1 and the result is 2; an attenuator whose code is not in the list gives
                // -1 + 1 = 0.
                return DeLNBOttico.AttenuatoriCompatibili.FindIndex(x => x.Codice == NodeLNBOttico.Attenuatore.Codice) + 1;
            }
            set
            {
                // 0 fits AttenuatoreAssente; any other value n fits list item n - 1, so 3 selects
                // the third compatible attenuator.
                if (value == 0)
                    NodeLNBOttico.Attenuatore = AttenuatoreFibra.AttenuatoreAssente;
                else
                    NodeLNBOttico.Attenuatore = DeLNBOttico.AttenuatoriCompatibili[value - 1];

                OnModifiedProperty(new Events.PropertyModifiedEventArgs());
            }
        }

        #endregion
    }
}
