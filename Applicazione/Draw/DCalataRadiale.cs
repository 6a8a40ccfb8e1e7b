/*
 * Draws a radial downlead. The riser runs from its head node down through amplifiers,
 * multiswitches and taps. The switch outputs are then stacked floor by floor, each floor inside a
 * labelled frame, all under one outer frame. Draw sets the horizontal spacing first, then lays out
 * the floors. DisegnaCalata walks the riser chain one node at a time, recording the first
 * amplifier or switch in NodeInizioCalata. At the end of the chain it draws the TV head splitter
 * with its fibre links and caps. It also publishes the IngressoH1/V1/H2/V2 and IngressoTV points.
 * Limiti is shared state: each floor rebuilds it, and DisegnaPiani leaves it holding the union of
 * all floors.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
  public class DCalataRadiale : DCalata
  {
    public double OffsetXCollegamenti { get; private set; }
    public double PositionX { get; set; }
    public DDivisoreTesta DDivisoreTestaTVCalata { get; private set; }
    /// <summary>
    /// Static, so one value is shared by every instance.
    /// </summary>
    private static double DISTANZA_USCITA_DERIVATA_GRUPPO;

    public DCalataRadiale(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
    {

    }

    /// <summary>
    /// Splits the horizontal distance between riser and outputs into equal slots, one more than the
    /// used switch outputs. For example, a distance of 100 with 3 used outputs gives 25, and with
    /// EndLeft PositionX becomes 75.
    /// </summary>
    public override void Draw(gPoint puntoInserimento)
    {
      InsertionPoint = puntoInserimento;

      List<NodeSwitch> listaNodiSwitch = NodoPrincipale.GetNodes().OfType<NodeSwitch>().ToList();
      int numeroUscite = 0;
      listaNodiSwitch.ForEach(x => numeroUscite += x.NumeroUsciteUsate);
      OffsetXCollegamenti = drawUtility.DistanzaOrizzontaleUscitaMontanteRadiale / (numeroUscite + 1);

      //Se non ci sono bretelle o ho posizione multiswitch la calata va disegnata centrata rispetto al multiswitch
      if ((NodoPrincipale.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SCANTINATO))
        PositionX = (numeroUscite * OffsetXCollegamenti);
      else
        PositionX = drawUtility.DistanzaScatoleUscite;

      //Varie per ogni piano
      DisegnaPiani(NodoPrincipale, puntoInserimento);
    }

    /// <summary>
    /// Takes floors from the sockets, ordered by Distanza. For each floor it stacks that floor's
    /// used switch outputs downward and frames them with a MARGINE_BOX margin. It writes the floor
    /// name above the frame's top-left corner and moves the insertion point below the frame,
    /// leaving room for the label plus OFFSET_Y_PIANO.
    /// </summary>
    private void DisegnaPiani(Node node, gPoint puntoInserimento)
    {

      List<Piano> listaPiani = new List<Piano>();
      listaPiani.AddRange(node.GetNodes().OfType<NodePresa>().Select(y => y.Piano).Distinct().OrderBy(p => p.Distanza));
      IEnumerable<NodeSwitch> nodiSwitch = node.GetNodes().OfType<NodeSwitch>();

      List<vdRect> radiantiWidth = new List<vdRect>();
      Box limitiCalcolati = new Box();

      // Floors are separated by distinct Piano instances, so outputs match a floor only by
      // reference equality.
      foreach (Piano piano in listaPiani)
      {
        List<Node> nodiUscitaDaConsiderare = new List<Node>();
        foreach (NodeSwitch nodeSwitch in nodiSwitch)
        {
          foreach (NodeUscitaSwitch uscitaNodeSwitch in nodeSwitch.UsciteUsate)
          {
            if (uscitaNodeSwitch.Piano == piano)
            {
              nodiUscitaDaConsiderare.Add(uscitaNodeSwitch);
            }
          }
        }
        // Reset per floor so each frame wraps only this floor's outputs, while limitiCalcolati
        // accumulates the union.
        Limiti = new Box();
        foreach (NodeUscitaSwitch item in nodiUscitaDaConsiderare)
        {
          puntoInserimento = DisegnaValleUscita(item, puntoInserimento);
          limitiCalcolati.AddBox(Limiti);
        }

        double puntoX = Limiti.Left;
        vdText descrizione = null;

        using (vdRect rect = new vdRect())
        {
          rect.SetUnRegisterDocument(VdDocument);
          rect.setDocumentDefaults();

          rect.PenColor.IsForGround = false;

          double x = Limiti.Left - DrawConstants.MARGINE_BOX;
          double y = Limiti.Bottom - DrawConstants.MARGINE_BOX;
          rect.InsertionPoint = new gPoint(x, y);
          rect.Width = Limiti.Width + (DrawConstants.MARGINE_BOX * 2);
          rect.Height = Limiti.Height + (DrawConstants.MARGINE_BOX * 2);
          rect.LineType = VdDocument.LineTypes[DrawConstants.LINETYPE_NORMAL];
          VdDocument.ActiveLayOut.Entities.AddItem(rect);
          radiantiWidth.Add(rect);

          descrizione = drawUtility.DrawTesto(new gPoint(rect.BoundingBox.Left, rect.BoundingBox.Top + DrawConstants.ALTEZZA_TESTO_LEGENDA), piano.Nome, DrawConstants.ALTEZZA_TESTO_LEGENDA, VectorDraw.Professional.Constants.VdConstHorJust.vdAlignLeft, VectorDraw.Professional.Constants.VdConstVerJust.vdAlignBottom);

          // Continues at the floor's left edge, starting below the bottom of this floor's frame.
          puntoInserimento= drawUtility.GetOffsetYPoint(new gPoint(puntoX, Limiti.Bottom - descrizione.BoundingBox.Height), DrawConstants.OFFSET_Y_PIANO);
        }
      }

      // The outer frame wraps every floor. Afterwards all floor frames are widened to the widest
      // one so their right edges line up.
      using (vdRect rect = new vdRect())
      {
        rect.SetUnRegisterDocument(VdDocument);
        rect.setDocumentDefaults();

        rect.PenColor.IsForGround = false;

        double x = limitiCalcolati.Left - DrawConstants.MARGINE_BOX;
        double y = limitiCalcolati.Bottom - DrawConstants.MARGINE_BOX;
        rect.InsertionPoint = new gPoint(x, y);
        rect.Width = limitiCalcolati.Width + (DrawConstants.MARGINE_BOX * 2);
        rect.Height = limitiCalcolati.Height + (DrawConstants.MARGINE_BOX * 2);
        rect.LineType = VdDocument.LineTypes[DrawConstants.LINETYPE_NORMAL];
        VdDocument.ActiveLayOut.Entities.AddItem(rect);

        double larghezzaMax = radiantiWidth.Select(r => r.BoundingBox.Width).DefaultIfEmpty(0).Max();
        radiantiWidth.ForEach(r => r.Width = larghezzaMax);
      }

      // Leaves Limiti as the bounds of the whole floor stack, which DisegnaDivisoreTVCalata reads
      // when the multiswitch is EndLeft.
      Limiti = new Box();
      Limiti.AddBox(limitiCalcolati);
    }

    /// <summary>
    /// Draws one derived output and widens Limiti. It returns a point with the same x at the
    /// drawing's bottom, so the next output stacks directly underneath.
    /// </summary>
    private gPoint DisegnaValleUscita(NodeUscitaSwitch item, gPoint puntoInserimento)
    {
      gPoint puntoInizioNodo = puntoInserimento;
      DUscitaDerivataSwitch drawer = drawUtility.DisegnaDUscitaDerivataSwitch(item, puntoInizioNodo);

      puntoInizioNodo = new gPoint(puntoInizioNodo.x, drawer.Limiti.Bottom);

      Limiti.AddBox(drawer.Limiti);

      return puntoInizioNodo;
    }

    /// <summary>
    /// Same stacking as DisegnaValleUscita, but over all of one switch's used outputs that belong
    /// to the given floor.
    /// </summary>
    private gPoint DisegnaValleDerivateSwitch(NodeSwitch nodeSwitch, gPoint puntoInserimento, Piano piano)
    {
      gPoint puntoInizioNodo = puntoInserimento;

      foreach (NodeUscitaSwitch item in nodeSwitch.UsciteUsate)
      {
        if (item.Piano == piano)
        {
          DUscitaDerivataSwitch drawer = drawUtility.DisegnaDUscitaDerivataSwitch(item, puntoInizioNodo);

          puntoInizioNodo = new gPoint(puntoInizioNodo.x, drawer.Limiti.Bottom);

          Limiti.AddBox(drawer.Limiti);
        }
      }

      return puntoInizioNodo;
    }

    public gPoint DisegnaCalataMultiswitch(gPoint puntoInserimento)
    {
      return DisegnaCalata(NodoPrincipale, puntoInserimento);
    }

    /// <summary>
    /// Recursive walk along the out connections. The returned point is the one after this node
    /// only; the deeper calls' points are discarded. When the chain ends, the downstream SAT input
    /// points come from the first riser amplifier's drawing if it has one. Otherwise they come from
    /// the first downstream switch.
    /// </summary>
    protected override gPoint DisegnaCalata(Node node, gPoint puntoInserimento)
    {
      gPoint puntoDisegnoSuccessivo = DisegnaElementoCalata(node, puntoInserimento);

      Node nodeConnessoOut = node.GetNodeConnessoOut();
      if (nodeConnessoOut != null)
      {
        DisegnaCalata(nodeConnessoOut, puntoDisegnoSuccessivo);
      }
      else
      {
        DisegnaDivisoreTVCalata();
        if (NodeInizioCalata is NodeAmplificatoreBase nodeAmplificatore && nodeAmplificatore.DAmplificatore != null)
        {
          DAmplificatore amplificatore = nodeAmplificatore.DAmplificatore;
          IngressoH1 = amplificatore.IngressoSAT1High;
          IngressoV1 = amplificatore.IngressoSAT1Low;
          IngressoH2 = amplificatore.IngressoSAT2High;
          IngressoV2 = amplificatore.IngressoSAT2Low;

        }
        else
        {
          NodeSwitch switch1 = NodoPrincipale.NodiSwitchValle[0];
          IngressoH1 = switch1.DSwitch.IngressoH1;
          IngressoV1 = switch1.DSwitch.IngressoV1;
          IngressoH2 = switch1.DSwitch.IngressoH2;
          IngressoV2 = switch1.DSwitch.IngressoV2;
        }
      }

      return puntoDisegnoSuccessivo;
    }

    /// <summary>
    /// Only the first amplifier or switch met is stored as NodeInizioCalata. Amplifiers fed
    /// directly by an LNB are skipped entirely. LNBs, centralini and splitters draw nothing and
    /// return an unchanged copy of the point. Any other node is inserted generically, and the next
    /// point drops by the riser's vertical distance.
    /// </summary>
    protected override gPoint DisegnaElementoCalata(Node node, gPoint puntoInserimento)
    {
      gPoint puntoDisegnoSuccessivo = new gPoint(puntoInserimento);

      if (node is NodeAmplificatoreBase nodeAmplificatore)
      {
        if (!(nodeAmplificatore.GetNodeConnessoIn() is NodeLNB))
        {
          if (NodeInizioCalata == null)
            NodeInizioCalata = node;
          puntoDisegnoSuccessivo = drawUtility.DisegnaMontanteAmplificatore(node, puntoInserimento);
        }
      }
      else if (node is NodeSwitch nodeSwitch)
      {
        if (NodeInizioCalata == null)
          NodeInizioCalata = node;
        puntoDisegnoSuccessivo = drawUtility.DisegnaSwitchRadiale(node, puntoInserimento, this);
      }
      else if (node is NodeDerivatoreBase nodeDerivatoreBase)
      {
        puntoDisegnoSuccessivo = drawUtility.DisegnaDerivatore(node, puntoInserimento);
      }
      else if (!(node is NodeLNBBase) && !(node is NodeCentralino) && !(node is NodeDivisore))
      {
        drawUtility.DrawInsertNode(node, puntoInserimento);
        puntoDisegnoSuccessivo.y = puntoInserimento.y - drawUtility.DistanzaVerticaleMontante(node.Impianto);
      }

      return puntoDisegnoSuccessivo;
    }



    /// <summary>
    /// Runs only for TV systems. The anchor starts at the first downstream switch's top-right, or
    /// at the top of the floor stack when the multiswitch is EndLeft. It is then shifted by
    /// BRETELLA_OFFSET_Y_CALATA_TV on both axes.
    /// </summary>
    private void DisegnaDivisoreTVCalata()
    {
      NodeSwitch nodeSwitch = NodoPrincipale.NodiSwitchValle[0];

      if (NodoPrincipale.Impianto.IsTV)
      {
        gPoint ancora = new gPoint(NodoPrincipale.NodiSwitchValle[0].DSwitch.Right, nodeSwitch.DSwitch.Top);

        if (NodoPrincipale.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SCANTINATO)
          ancora.y = Limiti.Top;


        ancora = drawUtility.GetOffsetXYPoint(ancora, DrawConstants.BRETELLA_OFFSET_Y_CALATA_TV, DrawConstants.BRETELLA_OFFSET_Y_CALATA_TV);

        NodeDivisoreTesta nodeDivisote = null;

        // With a single downlead the splitter is the centralino's. Otherwise the switch's TV input
        // must be fed by an output of a head splitter that is itself fed from an output.
        if (nodeSwitch.Impianto.IsSingolaCalata())
          nodeDivisote = nodeSwitch.Impianto.NodeCentralino.NodeDivisoreTesta;
        else
        {
          if (nodeSwitch.NodeIngressoTV.NodeCollegato is NodeUscita uscitaDT)
          {
            if (uscitaDT.NodeParent is NodeDivisoreTesta divisoreTestaTemp)
            {
              if (divisoreTestaTemp.GetNodeConnessoIn() is NodeUscita)
                nodeDivisote = divisoreTestaTemp;
            }
          }
        }
        if (nodeDivisote != null)
        {
          // Offsets the anchor by the splitter's own height before drawing it there.
          ancora = drawUtility.GetOffsetYPoint(ancora, nodeDivisote.GetBoundingBox(VdDocument).Height);

          DDivisoreTesta dDivisoreTest = drawUtility.DisegnaDDivisoreTesta(nodeDivisote, ancora);

          DDivisoreTestaTVCalata = dDivisoreTest;

          int numeroMaxUscite = nodeDivisote.NumeroUscite;
          // Ports sit at equal slots across the splitter. For example, width 90 with 8 outputs
          // gives 10, so port i is at Left + (i + 1) * 10.
          double spazioCaselle = dDivisoreTest.Width / (numeroMaxUscite + 1);
          int numeroUsciteUsateDivisore = nodeDivisote.NumeroUsciteUsate;

          // Steps by two, so only even port indices are linked. A port is linked only when it
          // reaches a NodeIngressoTV whose switch already has a drawing.
          for (int i = 0; i < numeroUsciteUsateDivisore; i += 2)
          {
            NodeIngressoTV nodeIngressoTV = (nodeDivisote.Uscite[i].GetNodeConnessoOut() as NodeIngressoTV);
            if (nodeIngressoTV != null)
            {
              if ((nodeIngressoTV.NodeSwitch as NodeSwitch) != null && (nodeIngressoTV.NodeSwitch as NodeSwitch).DSwitch != null)
              {
                gPoint puntoIngressoDerivato = new gPoint((nodeIngressoTV.NodeSwitch as NodeSwitch).DSwitch.IngressoTV);

                Vertex verI, verII, verIII, verIV;

                verI = new Vertex()
                {
                  x = dDivisoreTest.Left + ((i + 1) * spazioCaselle),
                  y = dDivisoreTest.Bottom
                };

                // Each link drops vertically from the port to 15 units above the switch's TV
                // input. It then runs horizontally to the input's x and drops the last 15 units
                // onto the input, hence the vertex order I, III, II, IV.
                verII = new Vertex()
                {
                  x = puntoIngressoDerivato.x,
                  y = puntoIngressoDerivato.y + 15
                };

                verIII = new Vertex()
                {
                  x = verI.x,
                  y = verII.y
                };

                verIV = new Vertex()
                {
                  x = puntoIngressoDerivato.x,
                  y = puntoIngressoDerivato.y
                };
                Vertexes vertici = new Vertexes();
                vertici.Add(verI);
                vertici.Add(verIII);
                vertici.Add(verII);
                vertici.Add(verIV);
                vdPolyline polilinea = drawUtility.DrawPolyLine(vertici, nodeDivisote.UsciteUsate[i].EdgeOut);

                drawUtility.AssegnaColore(polilinea, DrawConstants.COLORE_BRETELLA_MONOFIBRA);
                drawUtility.DettagliCavoVicinoCollegamentoIngresso(nodeDivisote.UsciteUsate[i].EdgeOut, puntoIngressoDerivato, VectorDraw.Professional.Constants.VdConstHorJust.vdAlignRight);
              }
            }


          }
          // Caps the ports past the used count, also stepping by two. For example, 3 used of 8
          // caps indices 3, 5 and 7, facing north at the splitter bottom.
          for (int i = numeroUsciteUsateDivisore; i < numeroMaxUscite; i += 2)
          {
            gPoint ancoraTappo = new gPoint(dDivisoreTest.Left + ((i + 1) * spazioCaselle), dDivisoreTest.Bottom);
            drawUtility.DisegnaTappo(ancoraTappo, BlockDirection.North);
          }

          // Downstream TV input becomes the splitter's input when there is a splitter, otherwise
          // the switch's own TV input.
          IngressoTV = new gPoint(dDivisoreTest.Ingresso);
        }
        else
          IngressoTV = nodeSwitch.DSwitch.IngressoTV;
      }
    }
  }

}
