/*
 * Declares a receiver output that adds nothing to NodeUscita: it keeps the base type, block,
 * signal pass-through and persistence.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Draw;
using Applicazione.Language;
using VectorDraw.Geometry;

namespace Applicazione.Common.Nodes
{
    public class NodeUscitaRicevitore : NodeUscita
    {
        #region COSTRUTTORI
        public NodeUscitaRicevitore(Impianto impianto)
            : base(impianto) 
        {
        }
        #endregion
    }
}
