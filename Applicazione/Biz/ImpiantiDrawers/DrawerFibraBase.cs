/*
 * Builds the floor-by-floor group layout shared by the fibre drawers. After the base drawing step
 * it clears the vector selection and fills a DMatrix from a list of group head nodes. That list is
 * found from the installation's initial node: each used output of an optical LNB, or the initial
 * node itself, yields groups through cascaded optical head splitters, or else through an optical
 * transmitter. The matrix is kept in a protected field, so derived drawers can place boxes and
 * links against its bounds once Disegna has run. A recursive helper walks upstream from a node,
 * drawing LNBs and head amplifiers and passing each returned point on to the next placement.
 */
using Applicazione.Common;
using Applicazione.Common.FTTH;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using Applicazione.Common.Edges;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawerFibraBase : DrawerBase
    {
        /// <summary>
        /// Null until DisegnaGruppiPerPiani runs, so derived classes may read its bounds and rows
        /// only after calling base.Disegna.
        /// </summary>
        protected DMatrix matriceGruppi;

        public DrawerFibraBase(Impianto impianto)
            :base(impianto)
        {

        }

        protected override void Disegna(vdDocument vdDocument)
        {
            base.Disegna(vdDocument);
            vDrawDocument.Selections[DrawConstants.VETTORIALE].RemoveAll();
            DisegnaGruppiPerPiani();
        }

        protected void DisegnaGruppiPerPiani()
        {
            // A new matrix on every call, so a repeated drawing keeps no groups from an earlier
            // one.
            matriceGruppi = new DMatrix();
            matriceGruppi.Componi(vDrawDocument, EstraiNodiPrincipaliGruppi(), listaDescrizioneLegenda);
        }

        /// <summary>
        /// Restituisce la lista dei nodi punti di diramazione per ottenere la struttura dei gruppi
        /// </summary>
        /// <returns></returns>
        private List<Node> EstraiNodiPrincipaliGruppi()
        {
            List<Node> listaNodiPrincipali = new List<Node>();
            var nodeIniziale = impianto.GetNodeIniziale();

            if (nodeIniziale is NodeLNBOttico lnbOTT)
            {
                //Ogni uscita dell'lnb corrisponde ad un gruppo
                foreach (NodeUscita uscita in lnbOTT.UsciteUsate)
                {                    
                    // Only splitters that feed no other optical splitter count (the last level of a
                    // cascade, as DMatrix.GetListaNodiPadre takes them), and each used output of such
                    // a splitter becomes one group.
                    var divisoriPerGruppo = uscita.GetNodes().OfType<NodeDivisoreTestaOttico>().Where(x => x.CollegatoAltroDivisoreOtticoInCascata == false).ToList();
                    if (divisoriPerGruppo != null && divisoriPerGruppo.Count > 0)
                    {
                        //Se nella uscita degli LNB ho dei divisori ottici mi calcolo i gruppi in base alle uscite di quelli
                        foreach (var divisoreOttico in divisoriPerGruppo)
                        {
                            foreach (NodeUscita uscitaDivisore in divisoreOttico.UsciteUsate)
                            {
                                // The group's main node is whatever the splitter output connects
                                // to downstream, not the output itself.
                                listaNodiPrincipali.Add(uscitaDivisore.GetNodeConnessoOut());
                            }
                        }
                    }
                    else
                    {
                        //Se non ho dei divisori nella uscita degli LNB allora il gruppo è formato da un utenze separate
                        var nodoTrasmettitore = uscita.GetNodes().Find(x => x is NodeTrasmettitoreOttico);
                        // Without cascaded splitters, the group starts after the optical
                        // transmitter if one hangs on this output, and otherwise right after the
                        // LNB output.
                        if (nodoTrasmettitore != null)
                        {
                            listaNodiPrincipali.Add(nodoTrasmettitore.GetNodeConnessoOut());
                        }
                        else
                        {
                            listaNodiPrincipali.Add(uscita.GetNodeConnessoOut());
                        }                        
                    }                    
                }
            }
            else
            {
                //Il nodo iniziale potrebbe essere un divisore
                var divisoriPerGruppo = nodeIniziale.GetNodes().OfType<NodeDivisoreTestaOttico>().Where(x => x.CollegatoAltroDivisoreOtticoInCascata == false).ToList();
                if (divisoriPerGruppo != null && divisoriPerGruppo.Count > 0)
                {
                    foreach (var divisoreOttico in divisoriPerGruppo)
                    {
                        foreach (NodeUscita uscita in divisoreOttico.UsciteUsate)
                        {
                            listaNodiPrincipali.Add(uscita.GetNodeConnessoOut());
                        }
                    }
                }
                else
                {
                    // If the initial node has neither cascaded splitters nor a transmitter,
                    // nothing is added and the returned list is empty.
                    var nodoTrasmettitore = nodeIniziale.GetNodes().Find(x => x is NodeTrasmettitoreOttico);
                    if (nodoTrasmettitore != null)
                    {
                        listaNodiPrincipali.Add(nodoTrasmettitore.GetNodeConnessoOut());
                    }
                }
            }

            return listaNodiPrincipali;
        }

        /// <summary>
        /// Recurses through GetNodeConnessoIn until a node has no input. Each LNB or head amplifier
        /// it meets returns the point that the next upstream symbol links to. Any other node type
        /// passes the point on unchanged.
        /// </summary>
        private gPoint DisegnaComponentiTesta(Node nodePartenza, gPoint insertionPoint)
        {
            if (nodePartenza is NodeLNB)
            {
                insertionPoint = InserisciLNBWB(nodePartenza, insertionPoint);
            }
            else if (nodePartenza is NodeAmplificatoreSAT)
            {
                insertionPoint = InserisciAmplificatoreTestaWB(nodePartenza, insertionPoint);
            }

            var nodeIn = nodePartenza.GetNodeConnessoIn();
            if (nodeIn != null)
            {
                insertionPoint = DisegnaComponentiTesta(nodeIn, insertionPoint);
            }

            return insertionPoint;
        }

        private gPoint InserisciLNBWB(Node node, gPoint lastInsertionPoint)
        {
            // The link's second end lands 80 units off in X and the symbol sits 230 units off in
            // Y. The returned UscitaV then anchors any further upstream component.
            gPoint xComp = drawUtility.GetOffsetXPoint(lastInsertionPoint, 40 * 2);
            gPoint yComp = drawUtility.GetOffsetYPoint(lastInsertionPoint, 230);

            DLNB dLNB = drawUtility.DisegnaDLNB(node, yComp);
            drawUtility.DrawDoppioCollegamentoVerticale(dLNB.UscitaV, dLNB.UscitaH, lastInsertionPoint, xComp, node.EdgeOut, true);

            return dLNB.UscitaV;
        }

        private gPoint InserisciAmplificatoreTestaWB(Node node, gPoint lastInsertionPoint)
        {
            // Uses smaller offsets than the LNB. Returning IngressoSAT1Low lets an upstream LNB
            // link into the amplifier's input.
            gPoint xComp = drawUtility.GetOffsetXPoint(lastInsertionPoint, 40);
            gPoint yComp = drawUtility.GetOffsetYPoint(lastInsertionPoint, 90);

            DAmplificatoreTestaFibra dAmplificatoreTestaFibra = drawUtility.DisegnaDAmplificatoreTestaFibra(node, yComp);
            drawUtility.DrawDoppioCollegamentoVerticale(dAmplificatoreTestaFibra.UscitaSAT1Low, dAmplificatoreTestaFibra.UscitaSAT1High, lastInsertionPoint, xComp, node.EdgeOut, true);

            return dAmplificatoreTestaFibra.IngressoSAT1Low;
        }
    }
}
