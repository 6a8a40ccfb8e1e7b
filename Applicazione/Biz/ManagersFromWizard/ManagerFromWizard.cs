/*
 * Builds the node-and-cable graph of a TV/satellite distribution system from the wizard settings
 * held in the document's system, and rebinds catalogue data afterwards. Callers start with
 * CostruisciCentralinoConAntenne to get the headend with its antennas. Subclasses then use the
 * protected Crea* factories and the linking helpers to extend the graph. Each factory numbers its
 * nodes from a per-kind counter, so ResetConteggi must run before a fresh build for names to
 * restart at 1. RefreshDataElementDocumento walks the built graph from its root nodes and swaps
 * each catalogue element for the document's own copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Applicazione.Biz.ManagersFromWizard
{
    public class ManagerFromWizard
    {
        #region Variabili

        protected Documento documento;

        /// <summary>
        /// Per-kind name counters start at 1 and are post-incremented by the factories, so the
        /// first node of a kind is named with 1. The coax splitter counter is shared by
        /// CreaDivisore, CreaDivisoreTestaDTT and CreaDivisoreTestaSAT, and the receiver counter by
        /// both receiver factories, so those kinds form one numbering sequence.
        /// </summary>
        private int numeroTrasmettitoriAggiunti = 1;
        private int numeroPreseAggiunte = 1;
        private int numeroDivisoriCoaxAggiunti = 1;
        private int numeroRicevitoriAggiunti = 1;
        private int numeroDerivatoriAggiunti = 1;
        private int numeroDivisoriOtticiAggiunti = 1;
        private int numeroAmplificatoriTVAggiunti = 1;

        #endregion /Variabili

        #region Costruzione della lista

        /// <summary>
        /// Keeps the document rather than its system, because Impianto and ImpiantoWizard are read
        /// through it on every access.
        /// </summary>
        public ManagerFromWizard(Documento documento)
        {
            this.documento = documento;
        }

        /// <summary>
        /// Restores every counter to 1 and clears both LNB references on the system, so a rebuild
        /// neither continues the old numbering nor keeps LNB nodes from the previous graph.
        /// </summary>
        protected virtual void ResetConteggi()
        {
            numeroTrasmettitoriAggiunti = 1;
            numeroPreseAggiunte = 1;
            numeroDivisoriCoaxAggiunti = 1;
            numeroRicevitoriAggiunti = 1;
            numeroDerivatoriAggiunti = 1;
            numeroDivisoriOtticiAggiunti = 1;
            numeroAmplificatoriTVAggiunti = 1;
            Impianto.NodeLNB = null;
            Impianto.NodeLNB2 = null;
        }

        public Common.Nodes.NodeCentralino CostruisciCentralinoConAntenne(Archivi.Common.DeCentralino deCentralino, List<Common.IngressoAntennaWizard> ingressiAntennaWizard)
        {
            var nodeCentralino = new Common.Nodes.NodeCentralino(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeCentralino, 1)
            };
            nodeCentralino.AssegnaDataElement(deCentralino);

            if (deCentralino != null)
            {
                for (int iIngresso = 0; iIngresso < deCentralino.Ingressi.Count; iIngresso++)
                {
                    Archivi.Common.DeCentralino.IngressoCentralino ingresso = deCentralino.Ingressi[iIngresso];
                    var ingressoCentralino = new Common.Nodes.NodeIngressoCentralino(Impianto, ingresso, nodeCentralino)
                    {
                        Denominazione = string.Format(Language.ResSigle.NodeIngressoCentralino, iIngresso + 1)
                    };
                    ingressoCentralino.AssegnaDataElement(deCentralino);
                    nodeCentralino.Ingressi.Add(ingressoCentralino);
                }

                // Working pool of still-free inputs. A matched input is removed from it, so each
                // headend input takes at most one antenna, and earlier wizard entries win when two
                // antennas could use the same input.
                List<Common.Nodes.NodeIngressoCentralino> ingressiCentralino = new List<Common.Nodes.NodeIngressoCentralino>();
                ingressiCentralino.AddRange(nodeCentralino.Ingressi);

                for (int i = 0; i < ingressiAntennaWizard.Count; i++)
                {
                    var ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == ingressiAntennaWizard[i].Banda);
                    if (ingressoCentralino == null)
                    {
                        ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == Common.BandeAntenna.BTV_CategoriaII &&
                                                                          ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BTV_CategoriaI);
                    }
                    
                    // These combined-band fallbacks run only when the registry company name equals
                    // this exact value. Elsewhere, a band III, IV or V antenna can reach a
                    // combined input only through the ANT fallback.
                    if (Global.Core.ApplicationInfo.CompanyNameForRegistry == "BELRELOR")
                    {
                        if (ingressoCentralino == null)
                        {
                            ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == Common.BandeAntenna.BIII_BIV_BV &&
                                                                              (ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BIII || ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BIV || ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BV));
                        }

                        if (ingressoCentralino == null)
                        {
                            ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == Common.BandeAntenna.BIII_BIV &&
                                                                              (ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BIII || ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BIV));
                        }

                        if (ingressoCentralino == null)
                        {
                            ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == Common.BandeAntenna.BIV_BV &&
                                                                              (ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BIV || ingressiAntennaWizard[i].Banda == Common.BandeAntenna.BV));
                        }
                    }

                    // The generic ANT input is a last resort and is used only on programmable
                    // headends.
                    if (ingressoCentralino == null)
                    {
                        if (deCentralino.IsProgrammabile)
                        {
                            ingressoCentralino = ingressiCentralino.Find(x => x.IngressoCentralino.Banda == Common.BandeAntenna.ANT);
                        }
                    }

                    if (ingressoCentralino != null)
                    {
                        ingressiCentralino.Remove(ingressoCentralino);
                        var deAntenna = ingressiAntennaWizard[i].Antenna;
                        var nodeAntenna = new Common.Nodes.NodeAntenna(Impianto)
                        {
                            Denominazione = string.Format(Language.ResSigle.NodeAntenna, i + 1)
                        };
                        nodeAntenna.AssegnaDataElement(deAntenna);

                        // Each band the antenna covers copies its wizard level into the antenna's
                        // input signal. Each band also sets the matching input gain: the minimum
                        // on programmable headends and the maximum on fixed ones. Bands IV and V
                        // both drive the UHF gain, so an antenna covering both writes the same
                        // value twice.
                        if (Archivi.Common.DeAntenna.III(deAntenna.Bande))
                        {
                            nodeAntenna.SegnaleIN.LivelloIIIBanda = new Common.Segnali.Level { Valore = ingressiAntennaWizard[i].LivelloIII };

                            if (deCentralino.IsProgrammabile)
                            {
                                ingressoCentralino.GuadagnoVHF = ingressoCentralino.MinVHF;
                            }
                            else
                            {
                                ingressoCentralino.GuadagnoVHF = ingressoCentralino.MaxVHF;
                            }
                        }
                        if (Archivi.Common.DeAntenna.IV(deAntenna.Bande))
                        {
                            nodeAntenna.SegnaleIN.LivelloIVBanda = new Common.Segnali.Level { Valore = ingressiAntennaWizard[i].LivelloIV };

                            if (deCentralino.IsProgrammabile)
                            {
                                ingressoCentralino.GuadagnoUHF = ingressoCentralino.MinUHF;


                            }
                            else
                            {
                                ingressoCentralino.GuadagnoUHF = ingressoCentralino.MaxUHF;
                            }
                        }
                        if (Archivi.Common.DeAntenna.V(deAntenna.Bande))
                        {
                            nodeAntenna.SegnaleIN.LivelloVBanda = new Common.Segnali.Level { Valore = ingressiAntennaWizard[i].LivelloV };
                            if (deCentralino.IsProgrammabile)
                            {
                                ingressoCentralino.GuadagnoUHF = ingressoCentralino.MinUHF;
                            }
                            else
                            {
                                ingressoCentralino.GuadagnoUHF = ingressoCentralino.MaxUHF;
                            }
                        }

                        ingressoCentralino.NodeAntenna = nodeAntenna;
                        // Links the antenna to its headend input with the wizard's
                        // source-to-headend cable and distance. A fixed-length cable overrides the
                        // distance.
                        var tailOfCO = CreaCollegamentoCO(nodeAntenna, ingressoCentralino, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);

                    }
                }
            }

            return nodeCentralino;
        }

        /// <summary>
        /// For each root that exists (LNB, second LNB, headend, optical LNB), replaces the catalogue data
        /// element of every node and edge reachable from it with the document's own copy. Elements
        /// whose TipoArchivio is None are left unchanged. The dish of an LNB root is held apart
        /// from its data element, so it is rebound separately first.
        /// </summary>
        public void RefreshDataElementDocumento()
        {
            Common.Nodes.Node node;
            Common.Nodes.NodeLNBBase nodeLNBBase;

            // The second LNB is a root of its own, with its own dish, nodes and edges.
            foreach (Common.Nodes.NodeLNB nodeLNB in new[] { documento.Impianto.NodeLNB, documento.Impianto.NodeLNB2 })
            if (nodeLNB != null)
            {
                node = nodeLNB;
                nodeLNBBase = node as Common.Nodes.NodeLNBBase;
                if (nodeLNBBase != null)
                {
                    if (nodeLNBBase.ParabolaDataElement != null)
                    {
                        if (nodeLNBBase.ParabolaDataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            nodeLNBBase.AssegnaParabola(Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, nodeLNBBase.ParabolaDataElement) as Archivi.Common.DeParabola);
                        }
                    }
                }
                // Nodes are rebound through AssegnaDataElementDocumento, while edges get their
                // DataElement property assigned directly.
                foreach (var item in node.GetNodes())
                {
                    if (item.DataElement != null)
                    {
                        if (item.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            item.AssegnaDataElementDocumento(Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, item.DataElement));
                        }
                    }
                }


                foreach (var edge in node.GetEdges())
                {
                    if (edge.DataElement != null)
                    {
                        if (edge.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            edge.DataElement = Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, edge.DataElement);
                        }
                    }
                }
            }

            if (documento.Impianto.NodeCentralino != null)
            {
                node = documento.Impianto.NodeCentralino;
                foreach (var item in node.GetNodes())
                {
                    if (item.DataElement != null)
                    {
                        if (item.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            item.AssegnaDataElementDocumento(Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, item.DataElement));
                        }
                    }
                }

                foreach (var edge in node.GetEdges())
                {
                    if (edge.DataElement != null)
                    {
                        if (edge.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            edge.DataElement = Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, edge.DataElement);
                        }
                    }
                }

            }
            if (documento.Impianto.NodeLNBOttico != null)
            {
                node = documento.Impianto.NodeLNBOttico;

                Common.Nodes.NodeLNBBase nodeLNBOttico = node as Common.Nodes.NodeLNBBase;
                if (nodeLNBOttico != null)
                {
                    if (nodeLNBOttico.ParabolaDataElement != null)
                    {
                        if (nodeLNBOttico.ParabolaDataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                        {
                            nodeLNBOttico.AssegnaParabola(Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, nodeLNBOttico.ParabolaDataElement) as Archivi.Common.DeParabola);
                        }
                    }
                }

                if (node != null)
                {
                    foreach (var item in node.GetNodes())
                    {
                        if (item.DataElement != null)
                        {
                            if (item.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                            {
                                item.AssegnaDataElementDocumento(Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, item.DataElement));
                            }
                        }
                    }

                    foreach (var edge in node.GetEdges())
                    {
                        if (edge.DataElement != null)
                        {
                            if (edge.DataElement.TipoArchivio != Archivi.Common.DataElement.TipiArchivio.ArchivioDocumento)
                            {
                                edge.DataElement = Archivi.Biz.DataElementHelper.GetDataElementDocumento(documento, edge.DataElement);
                            }
                        }
                    }
                }
            }
        }

        #endregion Costruzione della lista

        #region Creatori oggetti grafici

        /// <summary>
        /// Optical transmitter taking the wizard's transmitter catalogue element. It has no
        /// building position, unlike the per-floor components below.
        /// </summary>
        protected Common.Nodes.NodeTrasmettitoreOttico CreaTrasmettitore()
        {
            var trasmettitore = new Common.Nodes.NodeTrasmettitoreOttico(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeTrasmettitoreOttico, numeroTrasmettitoriAggiunti++)
            };
            trasmettitore.AssegnaDataElement(ImpiantoWizard.TrasmettitoreOttico);
            return trasmettitore;
        }

        /// <summary>
        /// Terrestrial-only outlet. Each outlet is placed in the given stair, floor and unit, and
        /// all outlet kinds share one numbering counter.
        /// </summary>
        protected Common.Nodes.NodePresa CreaPresaDTT(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare ui)
        {
            var presa = new Common.Nodes.NodePresa(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodePresa, numeroPreseAggiunte++),
                TipoPresa = Common.Nodes.NodePresa.TipiPresa.TV
            };
            presa.SetDataPosizione(scala, piano, ui);
            presa.AssegnaDataElement(ImpiantoWizard.PresaTV);

            return presa;
        }

        /// <summary>
        /// Combined satellite+TV outlet, with the satellite outlet kind and SCR frequency count
        /// (default 1) taken from the caller.
        /// </summary>
        protected Common.Nodes.NodePresa CreaPresaDemiscelata(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare ui, Common.Nodes.NodePresa.TipiPresaSAT tipoPresa, int numeroFrequenzeSCR = 1)
        {
            var presa = new Common.Nodes.NodePresa(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodePresa, numeroPreseAggiunte++),
                TipoPresa = Common.Nodes.NodePresa.TipiPresa.SAT_TV,
                TipoPresaSAT = tipoPresa,
                NumeroFrequenzeSCR = numeroFrequenzeSCR
            };
            presa.SetDataPosizione(scala, piano, ui);
            presa.AssegnaDataElement(ImpiantoWizard.PresaSATTV); 

            return presa;
        }

        /// <summary>
        /// Satellite-only outlet. It differs from CreaPresaDemiscelata only in outlet type and
        /// catalogue element.
        /// </summary>
        protected Common.Nodes.NodePresa CreaPresaSAT(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare ui, Common.Nodes.NodePresa.TipiPresaSAT tipoPresa, int numeroFrequenzeSCR = 1)
        {
            var presa = new Common.Nodes.NodePresa(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodePresa, numeroPreseAggiunte++),
                TipoPresa = Common.Nodes.NodePresa.TipiPresa.SAT,
                TipoPresaSAT = tipoPresa,
                NumeroFrequenzeSCR = numeroFrequenzeSCR
            };
            presa.SetDataPosizione(scala, piano, ui);
            presa.AssegnaDataElement(ImpiantoWizard.PresaSAT);

            return presa;
        }

        /// <summary>
        /// Positioned coax splitter whose catalogue element is chosen by the caller. It shares its
        /// numbering with the headend splitters.
        /// </summary>
        protected Common.Nodes.NodeDivisore CreaDivisore(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare ui, Archivi.Common.DeDivisore deDivisore)
        {
            var divisoreCoax = new Common.Nodes.NodeDivisore(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeDivisore, numeroDivisoriCoaxAggiunti++)
            };
            divisoreCoax.SetDataPosizione(scala, piano, ui);
            

            divisoreCoax.AssegnaDataElement(deDivisore);

            

            return divisoreCoax;
        }

        /// <summary>
        /// Optical receiver using the wizard's TV receiver element. Position arguments may be
        /// omitted (null) for receivers outside any unit.
        /// </summary>
        protected Common.Nodes.NodeRicevitoreOttico CreaRicevitoreTV(Common.Structural.Scala scala = null, Common.Structural.Piano piano = null, Common.Structural.UnitaImmobiliare ui = null)
        {
            var ricevitore = new Common.Nodes.NodeRicevitoreOttico(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeRicevitoreOttico, numeroRicevitoriAggiunti++)
            };
            ricevitore.SetDataPosizione(scala, piano, ui);
            ricevitore.AssegnaDataElement(ImpiantoWizard.RicevitoreOtticoTV);

            return ricevitore;
        }

        /// <summary>
        /// Same as CreaRicevitoreTV but with the wizard's generic optical receiver element, and
        /// drawing on the same counter.
        /// </summary>
        protected Common.Nodes.NodeRicevitoreOttico CreaRicevitore(Common.Structural.Scala scala = null, Common.Structural.Piano piano = null, Common.Structural.UnitaImmobiliare ui = null)
        {
            var ricevitore = new Common.Nodes.NodeRicevitoreOttico(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeRicevitoreOttico, numeroRicevitoriAggiunti++)
            };
            ricevitore.SetDataPosizione(scala, piano, ui);
            ricevitore.AssegnaDataElement(ImpiantoWizard.RicevitoreOttico);

            return ricevitore;
        }

        /// <summary>
        /// TV amplifier placed on a stair and floor, and optionally in a unit, using the wizard's
        /// fibre TV amplifier element.
        /// </summary>
        protected Common.Nodes.NodeAmplificatoreTV CreaAmplificatoreTV(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare appartamento = null)
        {
            var amplificatore = new Common.Nodes.NodeAmplificatoreTV(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeAmplificatoreTV, numeroAmplificatoriTVAggiunti++)
            };
            amplificatore.SetDataPosizione(scala, piano, appartamento);
            amplificatore.AssegnaDataElement(ImpiantoWizard.AmplificatoreTVFibra);

            return amplificatore;
        }

        /// <summary>
        /// Tap created with IsMontante false, placed at the given position with the caller's
        /// catalogue element.
        /// </summary>
        protected Common.Nodes.NodeDerivatore CreaDerivatore(Common.Structural.Scala scala, Common.Structural.Piano piano, Common.Structural.UnitaImmobiliare ui, Archivi.Common.DeDerivatore deDerivatore)
        {
            var derivatore = new Common.Nodes.NodeDerivatore(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeDerivatore, numeroDerivatoriAggiunti++),
                IsMontante = false
            };
            derivatore.SetDataPosizione(scala, piano, ui);
            derivatore.AssegnaDataElement(deDerivatore);

            return derivatore;
        }

        /// <summary>
        /// Headend optical splitter used by GetNodiDivisoriOttici. Its output count comes from the
        /// catalogue element passed in.
        /// </summary>
        protected Common.Nodes.NodeDivisoreTestaOttico CreaDivisoreTestaOttico(Archivi.Common.DeDivisoreOttico deDivisore)
        {
            var divisoreOttico = new Common.Nodes.NodeDivisoreTestaOttico(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeDivisoreTestaOttico, numeroDivisoriOtticiAggiunti++)
            };
            divisoreOttico.AssegnaDataElement(deDivisore);

            return divisoreOttico;
        }

        protected Common.Nodes.NodeDivisoreTesta CreaDivisoreTestaDTT(Archivi.Common.DeDivisore deDivisore)
        {
            var divisoreCoax = new Common.Nodes.NodeDivisoreTesta(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeDivisoreTesta, numeroDivisoriCoaxAggiunti++)
            };
            divisoreCoax.AssegnaDataElement(deDivisore);

            return divisoreCoax;
        }

        /// <summary>
        /// Picks the headend satellite splitter from the total riser count (risers per stair ×
        /// stairs). Example: 2 stairs × 3 risers = 6, so the first standard splitter with at least
        /// 6 outputs is used. For a non-wideband system with exactly one riser, the first catalogue
        /// item of tap type is used instead. If nothing qualifies, FirstOrDefault yields null and
        /// that is what gets assigned.
        /// </summary>
        protected Common.Nodes.NodeDivisoreTesta CreaDivisoreTestaSAT()
        {
            var divisoreCoax = new Common.Nodes.NodeDivisoreTesta(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeDivisoreTesta, numeroDivisoriCoaxAggiunti++)
            };
            if (!Impianto.IsWideband && Impianto.Edificio.NumeroMontantiPerScala * Impianto.Edificio.NumeroScale == 1)
            {
                var deDivisore = DataStoreManager.GetDivisori(DataStoreManager.OrigineArchivi, documento).FirstOrDefault(x => x.Tipo == Archivi.Common.TipologieDivisore.PAR4);
                divisoreCoax.AssegnaDataElement(deDivisore);

            }
            else
            {
                var deDivisore = ImpiantoWizard.GetDivisoriStandard().FirstOrDefault(x => (x.NumeroUscite >= (Impianto.Edificio.NumeroMontantiPerScala * Impianto.Edificio.NumeroScale)));
                divisoreCoax.AssegnaDataElement(deDivisore);

            }
            return divisoreCoax;
        }

        /// <summary>
        /// Builds LNB number numeroLNB. On wideband systems, LNB 1 uses the first dish and SAT1
        /// levels, and every wideband LNB marks the 1750 and 2150 points absent. Any other number uses the
        /// second dish, with SAT1 levels when the wizard has one dish and SAT2 levels otherwise. On
        /// non-wideband systems, every LNB uses the single dish and all four wizard levels.
        /// </summary>
        protected Common.Nodes.NodeLNB CreaLNB(int numeroLNB)
        {
            var lnb = new Common.Nodes.NodeLNB(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeLNB, numeroLNB)
            };

            if (Impianto.IsWideband)
            {
                if (numeroLNB == 1)
                {
                    lnb.AssegnaDataElement(ImpiantoWizard.LNBWB);
                    lnb.AssegnaParabola(ImpiantoWizard.Parabola1WB);
                    lnb.SegnaleIN.Livello950.Valore = ImpiantoWizard.LivelloSegnale290SAT1;
                    lnb.SegnaleIN.Livello1350.Valore = ImpiantoWizard.LivelloSegnale2350SAT1;
                    lnb.SegnaleIN.Livello1750.Presente = false;
                    lnb.SegnaleIN.Livello2150.Presente = false;
                }
                else
                {
                    lnb.AssegnaDataElement(ImpiantoWizard.LNBWB);
                    lnb.AssegnaParabola(ImpiantoWizard.Parabola2WB);
                    lnb.SegnaleIN.Livello1750.Presente = false;
                    lnb.SegnaleIN.Livello2150.Presente = false;
                    if (ImpiantoWizard.NumeroParabole == 1)
                    {
                        lnb.SegnaleIN.Livello950.Valore = ImpiantoWizard.LivelloSegnale290SAT1;
                        lnb.SegnaleIN.Livello1350.Valore = ImpiantoWizard.LivelloSegnale2350SAT1;
                    }
                    else
                    {
                        lnb.SegnaleIN.Livello950.Valore = ImpiantoWizard.LivelloSegnale290SAT2;
                        lnb.SegnaleIN.Livello1350.Valore = ImpiantoWizard.LivelloSegnale2350SAT2;
                    }
                }
            }
            else
            {
                lnb.AssegnaDataElement(ImpiantoWizard.LNB);
                lnb.AssegnaParabola(ImpiantoWizard.Parabola);
                lnb.SegnaleIN.Livello950.Valore  = ImpiantoWizard.LivelloSegnale950;
                lnb.SegnaleIN.Livello1350.Valore = ImpiantoWizard.LivelloSegnale1350;
                lnb.SegnaleIN.Livello1750.Valore = ImpiantoWizard.LivelloSegnale1750;
                lnb.SegnaleIN.Livello2150.Valore = ImpiantoWizard.LivelloSegnale2150;
            }

            return lnb;
        }

        /// <summary>
        /// Optical LNB, always numbered 1, fed by the single dish and the same four levels as a
        /// non-wideband LNB.
        /// </summary>
        protected Common.Nodes.NodeLNBOttico CreaLNBOttico()
        {
            var lnb = new Common.Nodes.NodeLNBOttico(Impianto)
            {
                Denominazione = string.Format(Language.ResSigle.NodeLNBOttico, 1)
            };
            lnb.AssegnaDataElement(ImpiantoWizard.LNBOttico);
            lnb.AssegnaParabola(ImpiantoWizard.Parabola);
            lnb.SegnaleIN.Livello950.Valore  = ImpiantoWizard.LivelloSegnale950;
            lnb.SegnaleIN.Livello1350.Valore = ImpiantoWizard.LivelloSegnale1350;
            lnb.SegnaleIN.Livello1750.Valore = ImpiantoWizard.LivelloSegnale1750;
            lnb.SegnaleIN.Livello2150.Valore = ImpiantoWizard.LivelloSegnale2150;

            return lnb;
        }

        #endregion /Creatori oggetti grafici

        #region Collegamenti

        /// <summary>
        /// Creates a coax edge from nodeA to nodeB and stores it as nodeA's only outgoing edge, so
        /// linking the same nodeA again replaces the earlier edge. A fixed-length cable uses its
        /// catalogue length and ignores lunghezza. Returning nodeB lets calls be chained along a
        /// run.
        /// </summary>
        protected Common.Nodes.Node CreaCollegamentoCO(Common.Nodes.Node nodeA, Common.Nodes.Node nodeB, Archivi.Common.DeCavo deCavo, double lunghezza = 0)
        {
            var edgeCO = new Common.Edges.EdgeCO(Impianto)
            {
                DataElement = deCavo,
                NodeA = nodeA,
                NodeB = nodeB,
                Lunghezza = deCavo.LunghezzaFissa ? deCavo.LunghezzaCavo : lunghezza
            };
            nodeA.EdgeOut = edgeCO;

            return nodeB;
        }

        /// <summary>
        /// Builds an optical splitter tree over the given nodes and returns its top level: the
        /// single root splitter, or the input itself when it holds at most one node. The input list
        /// is emptied as nodes are attached. Example with 10 nodes: if no splitter offers 10
        /// outputs, it retries with 2 splitters of at least 5 outputs. If an 8-output splitter is
        /// found, the first takes 8 nodes and the second takes 2, because each is filled before the
        /// next starts. The 2 splitters then recurse under one more splitter.
        /// </summary>
        protected List<Common.Nodes.Node> GetNodiDivisoriOttici(List<Common.Nodes.Node> nodiToAppend, int numeroSplit = 1)
        {
            // Outputs each splitter needs, rounded up so every node fits: 10 nodes over 3
            // splitters need 4 outputs each.
            int numeroUscite = (int)Math.Ceiling((double)nodiToAppend.Count / numeroSplit);
            List<Common.Nodes.Node> res = null;
            if (nodiToAppend.Count > 1)
            {
                // Takes the first splitter, in GetDivisoriOttici order, that has enough outputs.
                // If none is found, the else branch raises the splitter count.
                var deDivisoreOttico = ImpiantoWizard.GetDivisoriOttici().Find(x => x.NumeroUscite >= numeroUscite);

                if (deDivisoreOttico != null)
                {
                    res = new List<Common.Nodes.Node>();
                    for (int i = 0; i < numeroSplit; i++)
                    {
                        var divisore = CreaDivisoreTestaOttico(deDivisoreOttico);
                        while (divisore.EsisteUscitaLibera && nodiToAppend.Count > 0)
                        {
                            var nodo = nodiToAppend[0];
                            nodiToAppend.RemoveAt(0);
                            var uscita = divisore.UscitaLibera;

                            double distanza = 0;

                            if (nodo is Common.Nodes.NodeRicevitoreOttico)
                            {
                                // A receiver's fibre length is its floor distance when receivers
                                // sit at the floor outlets, and its unit distance otherwise. Nodes
                                // that are not receivers get length 0.
                                if (ImpiantoWizard.PosizioneRicevitoreOttico == Common.PosizioniRicevitoreOttico.PianoCentrale)
                                {
                                    distanza = nodo.Piano.Distanza;
                                }
                                else
                                {
                                    distanza = nodo.UnitaImmobiliare.Distanza;
                                }
                                var edgeFOA6 = Biz.ImpiantoManagers.NodeFactory.CreaCollegamentoFOMonofibra(documento, uscita, nodo, distanza);
                            }
                            else
                            {
                                var edgeFOA6 = Biz.ImpiantoManagers.NodeFactory.CreaCollegamentoFOMonofibra(documento, uscita, nodo, distanza);
                            }
                        }
                        res.Add(divisore);
                    }

                    // More than one splitter at this level means they need a common parent, so the
                    // level is fed back in with a single split until one root remains.
                    if (res.Count > 1)
                    {
                        res = GetNodiDivisoriOttici(res);
                    }
                }
                else
                {
                    res = GetNodiDivisoriOttici(nodiToAppend, numeroSplit + 1);
                }
            }
            else
            {
                res = new List<Common.Nodes.Node>();
                res.AddRange(nodiToAppend);
            }

            return res;
        }

        #endregion /Collegamenti

        #region Proprieta'

        /// <summary>
        /// Read through documento on every access, so a system replaced on the document is picked
        /// up without rebuilding this manager.
        /// </summary>
        protected Common.Impianto Impianto
        {
            get { return documento.Impianto; }
        }

        protected Common.ImpiantoWizard ImpiantoWizard
        {
            get { return Impianto.ImpiantoWizard; }
        }

        #endregion /Proprietà
    }
}
