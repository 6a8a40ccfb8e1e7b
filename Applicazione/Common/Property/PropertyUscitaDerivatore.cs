/*
 * Describes an outlet: it shows the signal levels reaching it and its stair and floor names, and
 * lets the user pick its dwelling unit by id. Every level shown comes from the node's SegnaleIN.
 */
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyUscitaDerivatore : PropertyNode
	{
		#region COSTRUTTORI

		public PropertyUscitaDerivatore(Node node)
			: base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		public NodeUscita NodeUscita
		{
			get { return node as NodeUscita; }
		}


		/// <summary>
		/// The unsuffixed SegnaleOUT is the LivelloOptical level of the incoming signal.
		/// </summary>
		public string SegnaleOUT
		{
			get { return NodeUscita.SegnaleIN.LivelloOptical.ValoreTxt; }
		}

		public string SegnaleOUT200
		{
			get { return NodeUscita.SegnaleIN.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeUscita.SegnaleIN.LivelloIVBanda.ValoreTxt; }
		}
		
		public string SegnaleOUT862
                {
                        get { return NodeUscita.SegnaleIN.LivelloVBanda.ValoreTxt; }
                }

                /// <summary>
                /// Scala and Piano are display names only; the editable position is
                /// IdUnitaImmobiliare.
                /// </summary>
                public string Scala
                {
                        get { return NodeUscita.ScalaNome; }
                }

                public string Piano
                {
                        get { return NodeUscita.PianoNome; }
                }

                public string IdUnitaImmobiliare
                {
                        get
                        {
                                if (NodeUscita != null)
                                        return NodeUscita.Posizione.IdUnitaImmobiliare;
                                else
                                        return string.Empty;
                        }
                        // AssegnaUnitaImmobiliare receives the id as typed. Without a NodeUscita
                        // the value is ignored and no event fires.
                        set
                        {
                                if(NodeUscita != null)
                                {
                                        NodeUscita.AssegnaUnitaImmobiliare(value);
                                        this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                                }
                        }
                }

        #endregion
	}
}
