/*
 * Builds the top of the fibre TV diagram through drawUtility. DisegnaTesta chooses a layout from
 * how many head splitters listaDivisori holds. With one, it draws a vertical chain of splitter,
 * transmitter and control unit, each PitchTrasmettitoriTV higher than the last. With several, it
 * collects the drawn transmitters, places a head splitter from them and routes a polyline from
 * each of its outputs to a transmitter input. The control unit is always placed last, from the top
 * block already drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using System.Windows.Forms;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawerFibraTV : DrawerFibraStandard
    {
        private const double PitchTrasmettitoriTV = 2;

        public DrawerFibraTV(Common.Impianto impianto)
            : base(impianto)
        {
        
        }


        protected override void DisegnaTesta()
        {
           
            // Exactly one splitter takes the single path, and that path reads listaDivisori[0], so
            // the list must not be empty.
            if (listaDivisori.Count > 1)
            {
                DisegnaTestaMultiTrasmettitore(); 
                return;
            }

            DisegnaTestaSingoloTrasmettitore();

       
        }

        private void DisegnaTestaSingoloTrasmettitore()
        {

            //Recuper il divisore e i riferimenti
            Applicazione.Draw.DDivisoreTestaOttico dDivisoreTestaOttico = listaDivisori[0];
         
            // The transmitter shares the splitter input's x and sits PitchTrasmettitoriTV higher
            // in y, so the line that joins them is vertical.
            gPoint puntoIngressoDrawTrasmettitore = new gPoint(dDivisoreTestaOttico.Ingresso.x
                                                             , dDivisoreTestaOttico.Ingresso.y + PitchTrasmettitoriTV);
            // The transmitter's node is the node connected into the splitter's input, so the
            // drawing follows the plant's connectivity.
            Applicazione.Draw.DTrasmettitoreOtticoTV dTrasmettitoreOttico = drawUtility.DisegnaDTrasmettitoreOtticoTV(dDivisoreTestaOttico.Nodo.GetNodeConnessoIn(), puntoIngressoDrawTrasmettitore);
            
            // The line runs from the transmitter output to the splitter input and is tied to
            // EdgeOut, the same edge whose length is written beside it next.
            vdLine linea = drawUtility.DrawLine(dTrasmettitoreOttico.Uscita, dDivisoreTestaOttico.Ingresso, dTrasmettitoreOttico.EdgeOut);
            drawUtility.DrawTextLunghezzaEdgeVert(dTrasmettitoreOttico.EdgeOut, dTrasmettitoreOttico.Uscita, dDivisoreTestaOttico.Ingresso);




            // The control unit goes one more pitch above the transmitter input, and a cable joins
            // its output to the transmitter input.
            Applicazione.Draw.DCentralino dCentralino = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, new gPoint(dTrasmettitoreOttico.Ingresso.x
                                                                                                             , dTrasmettitoreOttico.Ingresso.y + PitchTrasmettitoriTV));
            drawUtility.DrawLine(dCentralino.Uscita, dTrasmettitoreOttico.Ingresso, dCentralino.EdgeOut);
            drawUtility.DrawTextLunghezzaEdgeVert(dCentralino.EdgeOut, dCentralino.Uscita, dTrasmettitoreOttico.Ingresso);



        }

        private void DisegnaTestaMultiTrasmettitore()
        {
            //Trovo le posizioni
            List<Applicazione.Draw.DTrasmettitoreOtticoTV> listaDisegnatiTrasmettitoriOttici = new List<Applicazione.Draw.DTrasmettitoreOtticoTV>();
            double xMin = PitchTrasmettitoriTV;
            double xMax = PitchTrasmettitoriTV;

            // Each transmitter is placed as in the single case. The list keeps listaDivisori
            // order, which is later paired index by index with the head splitter's output points.
            foreach (Applicazione.Draw.DDivisoreTestaOttico dDivisoreTestaOttico in listaDivisori)
            {
                //Calcolo punto inserimento trasmettitore
                gPoint puntoIngressoDrawTrasmettitore = new gPoint(dDivisoreTestaOttico.Ingresso.x
                                                                 , dDivisoreTestaOttico.Ingresso.y + PitchTrasmettitoriTV);
                //Disegno trasmettitore
                Applicazione.Draw.DTrasmettitoreOtticoTV dTrasmettitoreOttico = drawUtility.DisegnaDTrasmettitoreOtticoTV(dDivisoreTestaOttico.Nodo.GetNodeConnessoIn(), puntoIngressoDrawTrasmettitore);
                listaDisegnatiTrasmettitoriOttici.Add(dTrasmettitoreOttico);
                
                vdLine linea = drawUtility.DrawLine(dTrasmettitoreOttico.Uscita, dDivisoreTestaOttico.Ingresso, dTrasmettitoreOttico.EdgeOut);
                drawUtility.DrawTextLunghezzaEdgeVert(dTrasmettitoreOttico.EdgeOut, dTrasmettitoreOttico.Uscita, dDivisoreTestaOttico.Ingresso);

                //Calcolo X Min e Max
                xMin = Math.Min(xMin, dTrasmettitoreOttico.MidPointX);
                xMax = Math.Max(xMax, dTrasmettitoreOttico.MidPointX);

                double test = dTrasmettitoreOttico.Top;
            }

            //Disegno el divisore in testa
            gPoint ptSplit = Applicazione.Draw.DTrasmettitoreOtticoTV.CalculareFromListaTrasmettitori(listaDisegnatiTrasmettitoriOttici,vDrawDocument);

            // The head splitter node is found from the first transmitter's TV input: take the node
            // connected to it, cast it to NodeUscita and use its parent. The cast throws if that
            // node is of another type.
            Applicazione.Draw.DDivisoreTesta dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(((Common.Nodes.NodeUscita)listaDisegnatiTrasmettitoriOttici[0].NodeTrasmettitore.NodeIngressoTV.NodeCollegato).NodeParent, ptSplit);

            // Connections need both the head splitter's output points and the transmitter inputs,
            // so they are drawn only after both exist.
            DisegnaCollegamentiDivisoreTestaTrasmettitori(dDivisoreTesta, listaDisegnatiTrasmettitoriOttici);

               
            
            
        
                                                          //Disegno el centrali
         

            Applicazione.Draw.DCentralino dCentrale = drawUtility.DisegnaDCentralino(impianto.NodeCentralino, new gPoint(dDivisoreTesta.Ingresso.x, dDivisoreTesta.Ingresso.y +  PitchTrasmettitoriTV));

            //Disegno el cable de divisor a hub
            drawUtility.DrawLine(dCentrale.Uscita, dDivisoreTesta.Ingresso, dCentrale.EdgeOut);
       
            
     

        }

        /// <summary>
        /// Draws one orthogonal polyline per used output: down from the output point, across to the
        /// transmitter's x, then to the transmitter input.
        /// </summary>
        private void DisegnaCollegamentiDivisoreTestaTrasmettitori(Applicazione.Draw.DDivisoreTesta dDivisoreTesta, List<Applicazione.Draw.DTrasmettitoreOtticoTV> listaTrasmettitori)
        {

            int numeroUscite = dDivisoreTesta.NodeDivisore.NumeroUscite;
            int numeroUsciteUsate = dDivisoreTesta.NodeDivisore.NumeroUsciteUsate;
            // Bends stay within half a pitch of the outputs, and dividing by the total outputs
            // plus one gives the step between lanes.
            double altezzaLoop = PitchTrasmettitoriTV/2;
            //Las salidas las miro a nodi collegati e lo faccio con  numeroUsciteUsate (perche siempre parto dal numero massimo e essendo che l'impianto è simetrico)
            //Faccio i conti
            double altezzaCollegamento = altezzaLoop / (numeroUscite + 1);
            //Solo quelle connesse Parto dalle piu distanti
            int posizioneMeta = (int)Math.Ceiling((double)numeroUsciteUsate / 2);
            // Output i feeds listaTrasmettitori[i], so the list needs at least numeroUsciteUsate
            // entries, in the same order as PuntiCollegati.
            for (int indexUscita = 0; indexUscita < numeroUsciteUsate; indexUscita += 1)
            {
                double yDaAggiungere;
                // The drop grows toward the middle and is symmetric. With 4 of 4 outputs used, the
                // step is pitch/10 and posizioneMeta is 2, so the drops are 1, 2, 2 and 1 steps.
                // With 3 used, posizioneMeta is 2 and the drops are 1, 2 and 1.
                if (indexUscita >= posizioneMeta)
                {
                    yDaAggiungere = (numeroUsciteUsate - indexUscita) * altezzaCollegamento;
                }
                else
                {
                    yDaAggiungere = (indexUscita + 1) * altezzaCollegamento;
                }
                //Mi Disegno il loop
                Vertexes vertexes = new Vertexes();
                //Punto Uscita
                gPoint puntoUscita = dDivisoreTesta.PuntiCollegati[indexUscita];
                vertexes.Add(puntoUscita);
                //Primo punto Piegatura
                Vertex verticeUno = new Vertex();
                verticeUno.x = puntoUscita.x;
                // Subtracting lowers the first bend below the output point by this output's drop.
                verticeUno.y = puntoUscita.y - yDaAggiungere;
                vertexes.Add(verticeUno);
                //Seconda punto Piegatura
                Vertex verticeDuo = new Vertex();
                verticeDuo.x = listaTrasmettitori[indexUscita].Ingresso.x;
                // The second bend keeps the first bend's y, so the cross run is horizontal and the
                // last segment into the input is vertical.
                verticeDuo.y = verticeUno.y;
                vertexes.Add(verticeDuo);
                //Puto ingresso Trasmettitore;
                vertexes.Add(listaTrasmettitori[indexUscita].Ingresso);


                //Disegno la polyLinea
                vdPolyline p = drawUtility.DrawPolyLine(vertexes, listaTrasmettitori[indexUscita].NodeTrasmettitore.NodeIngressoTV.EdgeIn);
                
                // The input edge's length label goes half a pitch above the transmitter input,
                // left aligned beside the final vertical segment.
                drawUtility.DrawTextLunghezzaEdgeVert(listaTrasmettitori[indexUscita].NodeTrasmettitore.NodeIngressoTV.EdgeIn, 
                                                  new gPoint(listaTrasmettitori[indexUscita].Ingresso.x, listaTrasmettitori[indexUscita].Ingresso.y + PitchTrasmettitoriTV/2), 
                                                  VdConstHorJust.VdTextAlignLeft) ;

            }

       }
    }
}
