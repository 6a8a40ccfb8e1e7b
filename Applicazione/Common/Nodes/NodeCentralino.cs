/*
 * Models the head-end amplifier node. It combines the levels arriving at its antenna inputs into
 * one output signal per band (III, IV and V), flags saturation, and pushes that signal to the
 * outgoing edge. Regola and AssegnaRegolazionePerTrasmettitore first measure the losses from this
 * output to the outlets or to the optical transmitter. They then run a depth-first search over the
 * gains of the used inputs, reading SegnaleOUT at each leaf to test the limits, and fall back to
 * an attenuator and finally to maximum gains. SegnaleOUT is rebuilt on every read and also
 * rewrites InSaturazione, so the search, the checks and the display properties all see the current
 * gains. The node also lists its quote accessories and used catalogue elements, and saves and
 * loads its inputs and attenuator state as XML.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Draw;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    /// <summary>
    /// Each NodeIngressoCentralino in Ingressi holds its own gains and optional antenna. Catalogue
    /// data such as gain ranges, maximum outputs and the AGC level come from the DeCentralino held
    /// in DataElement.
    /// </summary>
    public class NodeCentralino : Node, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, IAttenuatoreRF
    {
        /// <summary>
        /// Starts with no inputs, no attenuator and IsOK false; Load fills Ingressi with one node
        /// per saved input.
        /// </summary>
        public NodeCentralino(Impianto impianto)
            : base(impianto)
        {
            this.Type = Types.CENTRALINO;
            this.Ingressi = new List<NodeIngressoCentralino>();
            this.Selezionato = false;
            this.IsOK = false;

        }

        /// <summary>
        /// Holds every input of the amplifier, connected or not; IngressiUsati filters this list to
        /// inputs with an antenna, and Save and Load rely on this order.
        /// </summary>
        public List<NodeIngressoCentralino> Ingressi { get; set; }

        public bool Selezionato { get; set; }

        public bool IsOK { get; set; }

        /// <summary>
        /// When true, SegnaleOUT subtracts AttenuatoreValue after the saturation check, and
        /// GetAccessori and GetDataElementUsati add the attenuator from the wizard defaults.
        /// </summary>
        public bool AttenuatorePresente { get; set; }

        public double AttenuatoreValue { get; set; }

        /// <summary>
        /// Written as a side effect of reading SegnaleOUT, and recomputed there only for
        /// non-programmable amplifiers.
        /// </summary>
        public bool InSaturazione { get; set; }

        public DCentralino DCentralino { get; set; }

        /// <summary>
        /// Null when DataElement is another type; every catalogue pass-through property below
        /// dereferences it, so they need a DeCentralino assigned.
        /// </summary>
        private Archivi.Common.DeCentralino DeCentralino
        {
            get
            {
                return this.DataElement as Archivi.Common.DeCentralino;
            }
        }

        public int TipoArchivioIx
        {
            get
            {
                return this.DeCentralino.TipoArchivioIx;
            }
        }

        public string Codice
        {
            get
            {
                return this.DeCentralino.Codice;
            }
        }

        public string Marca
        {
            get
            {
                return this.DeCentralino.Marca;
            }
        }

        public string Descrizione
        {
            get
            {
                return this.DeCentralino.Descrizione;
            }
        }

        public string GuadagnoTxt
        {
            get
            {
                return this.DeCentralino.GuadagnoTxtUM;
            }
        }

        public double GuadagnoVHF
        {
            get
            {
                return this.DeCentralino.GuadagnoVHF;
            }

        }

        public double GuadagnoUHF
        {
            get
            {
                return this.DeCentralino.GuadagnoUHF;
            }

        }

        public string GuadagnoVHFTxt
        {
            get
            {
                return this.DeCentralino.GuadagnoVHFTxt;
            }
        }

        public string GuadagnoUHFTxt
        {
            get
            {
                return this.DeCentralino.GuadagnoUHFTxt;
            }
        }

        public string TipoTxt
        {
            get
            {
                return this.DeCentralino.TipoTxt;
            }
        }

        public string RumoreTxt
        {
            get
            {
                return this.DeCentralino.RumoreTxtUM;
            }
        }

        public string MaxUscitaTxt
        {
            get
            {
                return this.DeCentralino.MaxUscitaTxtUM;
            }
        }

        public double CorrenteAssorbita
        {
            get
            {
                return this.DeCentralino.CorrenteAssorbita;
            }
        }

        public double TensioneAlimentazione
        {
            get
            {
                return this.DeCentralino.TensioneAlimentazione;
            }
        }

        public string IngressiTxt
        {
            get
            {
                return this.DeCentralino.IngressiTxt;
            }
        }

        /// <summary>
        /// Read from the plant wizard defaults, not from this node, so every amplifier in the plant
        /// reports the same code.
        /// </summary>
        public string AttenuatoreCodice
        {
            get
            {
                return this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice;
            }
        }

        /// <summary>
        /// Returns the first NodeDivisoreTesta among the nodes from GetNodes, or null; the node
        /// list is rebuilt on each read.
        /// </summary>
        public NodeDivisoreTesta NodeDivisoreTesta
        {
            get
            {
                return this.GetNodes().Find(x => x as NodeDivisoreTesta != null) as NodeDivisoreTesta;
            }
        }

        /// <summary>
        /// Rebuilt on every read. For each input it marks the bands its antenna covers,
        /// recalculates the antenna signal, then folds the input's output levels into the result.
        /// Without a DeCentralino it returns an empty signal and leaves InSaturazione untouched.
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                Signal ret = new Signal();
                DeCentralino de = this.DataElement as DeCentralino;
                if (de != null)
                {
                    // The strongest input is taken from 0: a new Level holds NaN, which Math.Max would keep.
                    ret.LivelloIIIBanda.Valore = ret.LivelloIVBanda.Valore = ret.LivelloVBanda.Valore = 0;
                    // Ciclo ingressi 
                    for (int i = 0; i < this.Ingressi.Count; i++)
                    {
                        NodeIngressoCentralino ingresso = this.Ingressi[i];
                        if (ingresso.NodeAntenna != null)
                        {
                            // signalIn starts empty and only carries the presence flags set below
                            // before it is handed to the antenna.
                            Signal signalIn = new Signal();
                            DeAntenna deAntenna = ingresso.NodeAntenna.DataElement as DeAntenna;
                            if (deAntenna != null)
                            {
                                if (DeAntenna.III(deAntenna.Bande))
                                {
                                    signalIn.LivelloIIIBanda.Presente = true;
                                    ret.LivelloIIIBanda.Presente = true;
                                }

                                if (DeAntenna.IV(deAntenna.Bande))
                                {
                                    signalIn.LivelloIVBanda.Presente = true;
                                    ret.LivelloIVBanda.Presente = true;
                                }

                                if (DeAntenna.V(deAntenna.Bande))
                                {
                                    signalIn.LivelloVBanda.Presente = true;
                                    ret.LivelloVBanda.Presente = true;
                                }
                            }
                            ingresso.NodeAntenna.CalcolaSegnale(signalIn);
                        }

                        // Levels at or below zero count as 0, so an input with no signal in a band
                        // cannot lower the value combined below.
                        double valueIII = ingresso.SegnaleOUT.LivelloIIIBanda.Valore > 0 ? ingresso.SegnaleOUT.LivelloIIIBanda.Valore : 0;
                        double valueIV = ingresso.SegnaleOUT.LivelloIVBanda.Valore > 0 ? ingresso.SegnaleOUT.LivelloIVBanda.Valore : 0;
                        double valueV = ingresso.SegnaleOUT.LivelloVBanda.Valore > 0 ? ingresso.SegnaleOUT.LivelloVBanda.Valore : 0;

                        // VERIFICA SE CENTRALINO PROGRAMMABILE
                        if (!de.IsProgrammabile)
                        {
                            // Non-programmable: each band takes the strongest input. For example,
                            // inputs at 62 and 70 in band V give 70.
                            ret.LivelloIIIBanda.Valore = Math.Max(ret.LivelloIIIBanda.Valore, valueIII);
                            ret.LivelloIVBanda.Valore = Math.Max(ret.LivelloIVBanda.Valore, valueIV);
                            ret.LivelloVBanda.Valore = Math.Max(ret.LivelloVBanda.Valore, valueV);
                        }
                        else
                        {
                            // Programmable: every band already marked present is set to the
                            // catalogue AGC level, whatever the input levels are.
                            if (ret.LivelloIIIBanda.Presente)
                            {
                                ret.LivelloIIIBanda.Valore = this.DeCentralino.LivelloAGC;
                            }
                            if (ret.LivelloIVBanda.Presente)
                            {
                                ret.LivelloIVBanda.Valore = this.DeCentralino.LivelloAGC;
                            }
                            if (ret.LivelloVBanda.Presente)
                            {
                                ret.LivelloVBanda.Valore = this.DeCentralino.LivelloAGC;
                            }

                        }
                    }
                    // Verifica se in saturazione 
                    this.InSaturazione = false;
                    // Saturation is only judged for non-programmable amplifiers, after
                    // InSaturazione was reset just above. The limit is the catalogue maximum
                    // output less the plant's RiduzioneLivelloUscitaMassima, for example 120 − 6 =
                    // 114 for UHF.
                    if (!de.IsProgrammabile)
                    {
                        // Verifica saturazioni delle banda III
                        if (ret.LivelloIIIBanda.Presente)
                        {
                            // Band III is checked only when some antenna carries it, against the
                            // VHF limit.
                            this.InSaturazione |= ret.VerificaSaturazione(ret.LivelloIIIBanda, de.MaxUscitaVHF - this.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, true);
                        }

                        // Verifica saturazioni delle banda IV e V 
                        bool sat2 = ret.VerificaSaturazione(ret.LivelloIVBanda, de.MaxUscitaUHF - this.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, true);
                        // Bands IV and V are both checked against the UHF limit even when not
                        // marked present, and either one sets InSaturazione.
                        bool sat3 = ret.VerificaSaturazione(ret.LivelloVBanda, de.MaxUscitaUHF - this.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, true);

                        // Marco se nel centralino entra in saturazione
                        this.InSaturazione |= sat2;
                        this.InSaturazione |= sat3;
                    }

                    // The attenuator is applied after the saturation check, so it lowers what goes
                    // downstream but not the saturation verdict. For example, 100 with
                    // AttenuatoreValue 10 gives 90; bands IV and V are reduced even when absent.
                    if (this.AttenuatorePresente)
                    {
                        if (ret.LivelloIIIBanda.Presente)
                        {
                            ret.LivelloIIIBanda.Valore -= this.AttenuatoreValue;
                        }
                        ret.LivelloIVBanda.Valore -= this.AttenuatoreValue;
                        ret.LivelloVBanda.Valore -= this.AttenuatoreValue;

                    }


                }


                return ret;
            }
        }
        
        /// <summary>
        /// Rebuilt with FindAll on each access, keeping the Ingressi order. The gain search indexes
        /// into it many times, so the set of connected inputs must not change while a search runs.
        /// </summary>
        public List<NodeIngressoCentralino> IngressiUsati
        {
            get
            {
                return this.Ingressi.FindAll(x => x.NodeAntenna != null); // Filtro  gli ingressi del centralione che hanno un node antenna
            }
        }

        /// <summary>
        /// Integer view of AttenuatorePresente: it reads 1 or 0, and any positive value sets it
        /// true while zero or a negative value sets it false.
        /// </summary>
        public int AttenuatorePresenteIdx
        {
            get
            {
                return this.AttenuatorePresente ? 1 : 0;
            }

            set
            {
                this.AttenuatorePresente = value > 0 ? true : false;
            }
        }

        /// <summary>
        /// ROUTINE PER PROVARE AD eseguire una regolazione.
        /// Se non si pu eseguire, viene inserito un attenuatore-
        /// </summary>
        public bool AssegnaRegolazione(LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            // The first search keeps the current attenuator setting; only when it fails and no
            // attenuator is fitted does the code enable one and retry.
            bool ret = this.AssegnaRegolazione(0, perditePeggiorePresa, perditeMigliorePresa, documento);
            if (!ret)
            {
                if (!this.AttenuatorePresente)
                {
                    this.AttenuatorePresente = true;
                    // Retries the whole gain search once per integer step from the wizard
                    // attenuator's ValoreMin to ValoreMax, stopping at the first success. For
                    // example, a range of 3 to 10 gives up to 8 tries; if all fail, the attenuator
                    // is removed again.
                    for (int i = (int)this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin; i <= this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax && !ret; i += 1)
                    {
                        this.AttenuatoreValue = i;
                        ret = this.AssegnaRegolazione(0, perditePeggiorePresa, perditeMigliorePresa, documento);
                    }
                    if (!ret)
                    {
                        this.AttenuatorePresente = false;
                    }
                }

            }

            // In caso di errore mettere tutti i centralini al max guadagno.
            if (!ret)
            {
                // On failure every input, used or not, is set to its catalogue maximum VHF and UHF
                // gain, so the gains are not left at the last combination the search tried.
                this.Ingressi.ForEach(x => x.GuadagnoVHF = x.IngressoCentralino.MaxVHF);
                this.Ingressi.ForEach(x => x.GuadagnoUHF = x.IngressoCentralino.MaxUHF);
            }

            return ret;
        }
        
        /// <summary>
        /// Same scheme as AssegnaRegolazione, but the target is the optical transmitter's input
        /// power range rather than the outlet limits.
        /// </summary>
        public bool AssegnaRegolazionePerTrasmettitore(LivelliTV perditeFinoAlTrasmettitore, Documento documento)
        {
            NodeTrasmettitoreOttico nodeTT = this.Impianto.GetNodeTrasmettitore();
            // The 0 to 1000 defaults leave the range check effectively open when the plant has no
            // transmitter or the transmitter has no catalogue data.
            double VMin = 0;
            double VMax = 1000;
            if (nodeTT != null)
            {
                if (nodeTT.DeTrasmettitoreOttico != null)
                {
                    VMin = nodeTT.DeTrasmettitoreOttico.PotenzaMinimaIngresso;
                    VMax = nodeTT.DeTrasmettitoreOttico.PotenzaMassimaIngresso;
                }
            }


            bool ret = this.AssegnaRegolazionePerTrasmettitore(0, perditeFinoAlTrasmettitore, VMin, VMax, documento);

            if (!ret)
            {
                if (!this.AttenuatorePresente)
                {
                    this.AttenuatorePresente = true;
                    for (int i = (int)this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin; i <= this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax && !ret; i += 1)
                    {
                        this.AttenuatoreValue = i;
                        ret = this.AssegnaRegolazionePerTrasmettitore(0, perditeFinoAlTrasmettitore, VMin, VMax, documento);
                    }
                    if (!ret)
                    {
                        this.AttenuatorePresente = false;
                    }
                }

            }

            // In caso di errore mettere tutti i centralini al max guadagno.
            if (!ret)
            {
                // This fallback reads MaxVHF and MaxUHF from the input node itself, while the
                // outlet version reads them from its IngressoCentralino.
                this.Ingressi.ForEach(x => x.GuadagnoVHF = x.MaxVHF);
                this.Ingressi.ForEach(x => x.GuadagnoUHF = x.MaxUHF);
            }

            return ret;
        }

        /// <summary>
        /// First measures the losses to the best and worst TV outlets, which may also lower gains
        /// to clear saturation. It then searches for gains that keep both outlets within the plant
        /// limits; the boolean result is not used.
        /// </summary>
        public void Regola(Documento documento, bool showMessageSaturazione)
        {
            LivelliTV perditeMigliorePresa = new LivelliTV();
            LivelliTV perditePeggiorePresa = new LivelliTV();
            this.CalcolaLivelliAttenuazioneSegnaleValleNodeCentralino(perditeMigliorePresa, perditePeggiorePresa, showMessageSaturazione);
            this.AssegnaRegolazione(perditePeggiorePresa, perditeMigliorePresa, documento);
        }

        /// <summary>
        /// Sets gains directly so each used input reaches valoreRichiesto, with gain = target −
        /// input level. Impianto.Calcola runs first so SegnaleIN is current, and again afterwards
        /// so the new gains propagate. The loop works on Impianto.NodeCentralino rather than on
        /// this instance.
        /// </summary>
        public void RegolaUsciteCentralino(double valoreRichiesto)
        {
            this.Impianto.Calcola();
            if (this.Impianto.NodeCentralino.Ingressi.Count > 0)
            {
                for (int i = 0; i < this.Impianto.NodeCentralino.IngressiUsati.Count; i++)
                {
                    NodeIngressoCentralino ingresso = this.Impianto.NodeCentralino.IngressiUsati[i];
                    if (ingresso.NodeAntenna != null)
                    {
                        if (ingresso.IngressoCentralino.VHF)
                        {
                            // For example, target 100 and a band III input of 62 give a gain of
                            // 38.
                            ingresso.GuadagnoVHF = valoreRichiesto - ingresso.SegnaleIN.LivelloIIIBanda.Valore;
                        }

                        if (ingresso.IngressoCentralino.UHF)
                        {
                            double guadagnoIV = valoreRichiesto - ingresso.SegnaleIN.LivelloIVBanda.Valore;
                            double guadagnoV = valoreRichiesto - ingresso.SegnaleIN.LivelloVBanda.Valore;
                            // One UHF gain serves both bands, so the larger requirement wins. IV
                            // at 65 and V at 60 need 35 and 40, so the gain is 40 and band IV ends
                            // at 105.
                            ingresso.GuadagnoUHF = Math.Max(guadagnoIV, guadagnoV);
                        }

                        // The three flags are tested independently, so an input with more than one
                        // set is assigned again here with the same formulas.
                        if (ingresso.IngressoCentralino.VHFUHF)
                        {
                            ingresso.GuadagnoVHF = valoreRichiesto - ingresso.SegnaleIN.LivelloIIIBanda.Valore;
                            double guadagnoIV = valoreRichiesto - ingresso.SegnaleIN.LivelloIVBanda.Valore;
                            double guadagnoV = valoreRichiesto - ingresso.SegnaleIN.LivelloVBanda.Valore;
                            ingresso.GuadagnoUHF = Math.Max(guadagnoIV, guadagnoV);
                        }
                    }
                }
            }
            this.Impianto.Calcola();
        }


        /// <summary>
        /// Returns the index in IngressiUsati of the first input from startIndex on that carries
        /// band III, or −1 when none is left. The −1 tells the search that every VHF input has a
        /// gain and the combination can be checked.
        /// </summary>
        private int NextVHF(int startIndex)
        {
            if (startIndex >= this.IngressiUsati.Count)
            {
                return -1;
            }

            int i = startIndex;
            while (i < this.IngressiUsati.Count)
            {
                if (this.IngressiUsati[i].PresenteIII)
                {
                    return i;
                }

                i += 1;
            }
            return -1;
        }

        /// <summary>
        /// Same as NextVHF, for inputs that carry band IV or band V.
        /// </summary>
        private int NextUHF(int startIndex)
        {
            if (startIndex >= this.IngressiUsati.Count)
            {
                return -1;
            }

            int i = startIndex;
            while (i < this.IngressiUsati.Count)
            {
                if (this.IngressiUsati[i].PresenteIV || this.IngressiUsati[i].PresenteV)
                {
                    return i;
                }

                i += 1;
            }
            return -1;
        }

        /// <summary>
        /// Depth-first search over VHF gains. The input at indice tries values from MaxVHF downward
        /// in steps of 1, recursing into the next VHF input for each value, and the chain stops at
        /// the first combination VerificaRegolazioneVHF accepts. With MaxVHF 30 and MinVHF 20 it
        /// tries 30 down to 21, never MinVHF itself. Two inputs of 10 steps each cost up to 100
        /// checks, and each check rebuilds SegnaleOUT.
        /// </summary>
        private bool AssegnaRegolazioneVHF(int indice, LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            bool ret = false;
            if (indice < 0)
            {
                ret = this.VerificaRegolazioneVHF(perditePeggiorePresa, perditeMigliorePresa, documento);
            }
            else
            {
                double value = this.IngressiUsati[indice].MaxVHF;
                while (value > this.IngressiUsati[indice].MinVHF)
                {
                    // The gain is written before recursing, so at the leaf SegnaleOUT sees this
                    // value together with the values of the deeper inputs. When nothing passes,
                    // each input keeps the last value it tried.
                    this.IngressiUsati[indice].GuadagnoVHF = value;
                    ret = this.AssegnaRegolazioneVHF(this.NextVHF(indice + 1), perditePeggiorePresa, perditeMigliorePresa, documento);
                    if (ret)
                    {
                        break;
                    }

                    value -= 1;
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Same search over GuadagnoUHF in steps of 0.5, so Max 30 and Min 20 give 20 tries per
        /// input (30 down to 20.5), ending in VerificaRegolazioneUHF.
        /// </summary>
        private bool AssegnaRegolazioneUHF(int indice, LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            bool ret = false;
            if (indice < 0)
            {
                ret = this.VerificaRegolazioneUHF(perditePeggiorePresa, perditeMigliorePresa, documento);
            }
            else
            {
                double value = this.IngressiUsati[indice].MaxUHF;
                while (value > this.IngressiUsati[indice].MinUHF)
                {
                    this.IngressiUsati[indice].GuadagnoUHF = value;
                    ret = this.AssegnaRegolazioneUHF(this.NextUHF(indice + 1), perditePeggiorePresa, perditeMigliorePresa, documento);
                    if (ret)
                    {
                        break;
                    }

                    value -= 0.5;

                }
            }

            return ret;
        }

        /// <summary>
        /// Runs the VHF search and then the UHF search, starting from position indice in
        /// IngressiUsati. The UHF search runs even when the VHF one fails, and both must succeed.
        /// </summary>
        private bool AssegnaRegolazione(int indice, LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            bool retVHF = this.AssegnaRegolazioneVHF(this.NextVHF(indice), perditePeggiorePresa, perditeMigliorePresa, documento); 
            // L'argomento this.NextVHF(indice) indica l'index del successivo ingresso centrallino che utilizza un ingresso di banda II-III

            bool retUHF = this.AssegnaRegolazioneUHF(this.NextUHF(indice), perditePeggiorePresa, perditeMigliorePresa, documento);

            // effettua due chiamate (una verso VHF ed una di UHF) in and logico ritornando true or false
            bool ret = retVHF && retUHF;

            return ret;
        }

        /// <summary>
        /// Transmitter variant of the VHF search. Unlike the outlet variant it steps by 0.5, for
        /// example 30 down to 20.5 for Max 30 and Min 20, and ends in
        /// VerificaRegolazioneVHFPerTrasmettitore.
        /// </summary>
        private bool AssegnaRegolazioneVHFPerTrasmettitore(int indice, LivelliTV perditeFinoAlTrasmettitore, double valoreMinimo, double valoreMassimo, Documento documento)
        {
            bool ret = false;
            if (indice < 0)
            {
                ret = this.VerificaRegolazioneVHFPerTrasmettitore(perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo);
            }
            else
            {
                double value = this.IngressiUsati[indice].MaxVHF;

                while (value > this.IngressiUsati[indice].MinVHF)
                {
                    this.IngressiUsati[indice].GuadagnoVHF = value;
                    ret = this.AssegnaRegolazioneVHFPerTrasmettitore(this.NextVHF(indice + 1), perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo, documento);
                    if (ret)
                    {
                        break;
                    }

                    value -= 0.5;
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Transmitter variant of the UHF search, stepping by 0.5 and ending in
        /// VerificaRegolazioneUHFPerTrasmettitore.
        /// </summary>
        private bool AssegnaRegolazioneUHFPerTrasmettitore(int indice, LivelliTV perditeFinoAlTrasmettitore, double valoreMinimo, double valoreMassimo, Documento documento)
        {
            bool ret = false;
            if (indice < 0)
            {
                ret = this.VerificaRegolazioneUHFPerTrasmettitore(perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo);
            }
            else
            {
                double value = this.IngressiUsati[indice].MaxUHF;

                while (value > this.IngressiUsati[indice].MinUHF)
                {
                    this.IngressiUsati[indice].GuadagnoUHF = value;
                    ret = this.AssegnaRegolazioneUHFPerTrasmettitore(this.NextUHF(indice + 1), perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo, documento);
                    if (ret)
                    {
                        break;
                    }

                    value -= 0.5;

                }
            }

            return ret;
        }


        /// <summary>
        /// Both searches always run, so UHF gains are set even when the VHF search fails; the
        /// result is true only if both pass.
        /// </summary>
        private bool AssegnaRegolazionePerTrasmettitore(int indice, LivelliTV perditeFinoAlTrasmettitore, double valoreMinimo, double valoreMassimo, Documento documento)
        {
            bool retVHF = this.AssegnaRegolazioneVHFPerTrasmettitore(this.NextVHF(indice), perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo, documento);
            bool retUHF = this.AssegnaRegolazioneUHFPerTrasmettitore(this.NextUHF(indice), perditeFinoAlTrasmettitore, valoreMinimo, valoreMassimo, documento);

            bool ret = retVHF && retUHF;

            return ret;
        }


        /// <summary>
        /// Accepts at once when band III is absent. Otherwise the output minus the losses to the
        /// worst outlet must reach LivelloMinSegnalePreseTV, the output minus the losses to the
        /// best outlet must not pass LivelloMaxSegnalePreseTV, and the band must not be Bad. For
        /// example, output 100 with losses 45 and 25 gives 55 and 75 to check against the minimum
        /// and maximum.
        /// </summary>
        private bool VerificaRegolazioneVHF(LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            bool ret = false;
            Signal signal = this.SegnaleOUT;
            if (signal.LivelloIIIBanda.Presente)
            {
                if (signal.LivelloIIIBanda.Valore - perditePeggiorePresa.BandaIII >= documento.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV)
                {
                    if (signal.LivelloIIIBanda.Valore - perditeMigliorePresa.BandaIII <= documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV)
                    {
                        if ((signal.LivelloIIIBanda.Bad ? 1 : 0) == 0)
                        {
                            ret = true; // Va bene risultato
                        }
                    }
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Same test for bands IV and V, both required, plus BadUHF. Presente is not consulted
        /// here, so UHF bands are always checked against the limits.
        /// </summary>
        private bool VerificaRegolazioneUHF(LivelliTV perditePeggiorePresa, LivelliTV perditeMigliorePresa, Documento documento)
        {
            bool ret = false;
            Signal signal = this.SegnaleOUT;
            if (signal.LivelloIVBanda.Valore - perditePeggiorePresa.BandaIV >= documento.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV)
            {
                if (signal.LivelloIVBanda.Valore - perditeMigliorePresa.BandaIV <= documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV)
                {
                    if (signal.LivelloVBanda.Valore - perditePeggiorePresa.BandaV >= documento.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV)
                    {
                        if (signal.LivelloVBanda.Valore - perditeMigliorePresa.BandaV <= documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV)
                        {
                            if ((signal.BadUHF ? 1 : 0) == 0)
                            {

                                ret = true;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        
        /// <summary>
        /// One loss figure is used for both bounds: output minus the losses to the transmitter must
        /// lie between valoreMinimo and valoreMassimo. For example, 100 − 12 = 88 passes for a
        /// range of 80 to 95.
        /// </summary>
        private bool VerificaRegolazioneVHFPerTrasmettitore(LivelliTV perditeFinoAlTrasmettitore, double valoreMinimo, double valoreMassimo)
        {
            bool ret = false;
            Signal signal = this.SegnaleOUT;
            if (signal.LivelloIIIBanda.Presente)
            {
                if (signal.LivelloIIIBanda.Valore - perditeFinoAlTrasmettitore.BandaIII >= valoreMinimo)
                {
                    if (signal.LivelloIIIBanda.Valore - perditeFinoAlTrasmettitore.BandaIII <= valoreMassimo)
                    {
                        if ((signal.LivelloIIIBanda.Bad ? 1 : 0) == 0)
                        {
                            ret = true;
                        }
                    }
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// UHF counterpart: bands IV and V must both fall in range and BadUHF must be false,
        /// whatever their Presente flags are.
        /// </summary>
        private bool VerificaRegolazioneUHFPerTrasmettitore(LivelliTV perditeFinoAlTrasmettitore, double valoreMinimo, double valoreMassimo)
        {
            bool ret = false;
            Signal signal = this.SegnaleOUT;
            if (signal.LivelloIVBanda.Valore - perditeFinoAlTrasmettitore.BandaIV >= valoreMinimo)
            {
                if (signal.LivelloIVBanda.Valore - perditeFinoAlTrasmettitore.BandaIV <= valoreMassimo)
                {
                    if (signal.LivelloVBanda.Valore - perditeFinoAlTrasmettitore.BandaV >= valoreMinimo)
                    {
                        if (signal.LivelloVBanda.Valore - perditeFinoAlTrasmettitore.BandaV <= valoreMassimo)
                        {
                            if ((signal.BadUHF ? 1 : 0) == 0)
                            {
                                ret = true;
                            }
                        }
                    }
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Picks the worst and best outlets by band V level and tries to clear saturation at the
        /// best outlet by lowering input gains. It then writes, per band, the loss from this output
        /// to each of the two outlets into the LivelliTV arguments. It needs at least one TV
        /// outlet, since Enumerable.Min and Max throw on an empty sequence.
        /// </summary>
        public void CalcolaLivelliAttenuazioneSegnaleValleNodeCentralino(LivelliTV perditeMigliorePresa, LivelliTV perditePeggiorePresa, bool showMessageSaturazione)
        {
            // Rif: DocSuite #207
            double peggiorelivelloVBanda = this.Impianto.GetPrese().Where(x => x.IsTV).Min(x => x.SegnaleUscita.LivelloVBanda.Valore); // Trova la minimo segnale tra le prese
            double migliorelivelloVBanda = this.Impianto.GetPrese().Where(x => x.IsTV).Max(x => x.SegnaleUscita.LivelloVBanda.Valore); // Trova il massimo segnale tra le prese

            // Outlets are matched by their band V value; on a tie the first outlet in GetPrese
            // order is taken.
            NodePresa nodePeggiore = this.Impianto.GetPrese().Where(x => x.SegnaleUscita.LivelloVBanda.Valore == peggiorelivelloVBanda).FirstOrDefault(); // recupera la presa con segnale minimo 
            NodePresa nodeMigliore = this.Impianto.GetPrese().Where(x => x.SegnaleUscita.LivelloVBanda.Valore == migliorelivelloVBanda).FirstOrDefault(); // recupera la presa con segnale maximo

            // Set only by the BadDTT check at entry; it decides whether a closing message is shown
            // after the reductions.
            bool saturazione = false;

            if (nodeMigliore.SegnaleUscita.BadDTT)
            {
                saturazione = true;

                if (showMessageSaturazione)
                {
                    Dialogs.ShowWarning(ResMessages.MessaggioSaturazioneDigitale);
                }

            }

            // Se il segnale di banda III è presente ed entro in saturazione provo ad abbassare il guadamgno verso al destra dell'albero
            // Tentativo di abbassare il guadamgno banda III per calmare la saturazione
            int it = 0; // viene creato un contatore 
            if (nodeMigliore.SegnaleUscita.LivelloIIIBanda.Presente) // se presente il segnale VHF
            {
                // Each pass lowers GuadagnoVHF of the used inputs by 0.5 in list order,
                // recalculating the plant after each change, and ends the pass at the first input
                // already at MinVHF. There are at most 10 passes, so an input drops by at most 5;
                // the loop condition is reread after each pass.
                while (it < 10 && nodeMigliore.SegnaleUscita.LivelloIIIBanda.Bad) // finchè il contantore è inferiore a 10 la quale è il numero di test
                {
                    foreach (NodeIngressoCentralino item in this.IngressiUsati) // per ogni singolo ingresso
                    {
                        if (!(item.GuadagnoVHF > item.MinVHF))
                        {
                            break;
                        }
                        item.GuadagnoVHF -= 0.5;
                        this.Impianto.Calcola();
                    }
                    it += 1;
                }
            }

            // Come sopra per banda IV e successivamente la banda V
            it = 0;
            // Only inputs whose IngressoCentralino has the UHF flag take part. Inputs already at
            // MinUHF are left as they are but the plant is still recalculated, for up to 10 passes
            // of 0.5.
            List<NodeIngressoCentralino> listaIngressiUHF = this.IngressiUsati.FindAll(x => x.IngressoCentralino.UHF);
            while (it < 10 && nodeMigliore.SegnaleUscita.BadUHF)
            {
                foreach (NodeIngressoCentralino item in listaIngressiUHF)
                {
                    if (item.GuadagnoUHF > item.MinUHF)
                    {
                        item.GuadagnoUHF -= 0.5;
                    }
                    this.Impianto.Calcola();
                }
                it += 1;
            }

            if (saturazione)
            {
                if (showMessageSaturazione)
                {
                    // The closing message depends on whether the best outlet still shows digital
                    // terrestrial saturation after the reductions.
                    if (nodeMigliore.SegnaleUscita.BadDTT)
                    {
                        Dialogs.ShowWarning(ResMessages.MessaggioSaturazioneDigitaleTerresterreAlgoritmo);
                    }
                    else
                    {
                        Dialogs.ShowWarning(ResMessages.MessaggioSaturazioneAlgoritmo);
                    }
                }
            }

            // Read after the reductions, so the losses reflect the final gains. Each loss is
            // output minus outlet level, for example 100 at the amplifier and 55 at the worst
            // outlet give 45.
            Signal signalUscita = this.SegnaleOUT;

            // Calcolo valori tra il centralino e la presa di uscita
            perditePeggiorePresa.BandaIII = signalUscita.LivelloIIIBanda.Valore - nodePeggiore.SegnaleUscita.LivelloIIIBanda.Valore;
            perditePeggiorePresa.BandaIV = signalUscita.LivelloIVBanda.Valore - nodePeggiore.SegnaleUscita.LivelloIVBanda.Valore;
            perditePeggiorePresa.BandaV = signalUscita.LivelloVBanda.Valore - nodePeggiore.SegnaleUscita.LivelloVBanda.Valore;

            // Calcolo valori tra il centralino e la presa di uscita migliore
            perditeMigliorePresa.BandaIII = signalUscita.LivelloIIIBanda.Valore - nodeMigliore.SegnaleUscita.LivelloIIIBanda.Valore;
            perditeMigliorePresa.BandaIV = signalUscita.LivelloIVBanda.Valore - nodeMigliore.SegnaleUscita.LivelloIVBanda.Valore;
            perditeMigliorePresa.BandaV = signalUscita.LivelloVBanda.Valore - nodeMigliore.SegnaleUscita.LivelloVBanda.Valore;
        }

        /// <summary>
        /// Per-band loss from this output to the transmitter input; GetNodeTrasmettitore must
        /// return a node, since nodeTT is dereferenced directly.
        /// </summary>
        public void CalcolaLivelliAttenuazioneSegnaleValleFinoTrasmettitore(LivelliTV perditeFinoTrasmettitore)
        {
            NodeTrasmettitoreOttico nodeTT = this.Impianto.GetNodeTrasmettitore();
            Signal signalUscita = this.SegnaleOUT;

            // Calcolo valori tra il centralino e la presa di uscita
            perditeFinoTrasmettitore.BandaIII = signalUscita.LivelloIIIBanda.Valore - nodeTT.SegnaleIN.LivelloIIIBanda.Valore;
            perditeFinoTrasmettitore.BandaIV = signalUscita.LivelloIVBanda.Valore - nodeTT.SegnaleIN.LivelloIVBanda.Valore;
            perditeFinoTrasmettitore.BandaV = signalUscita.LivelloVBanda.Valore - nodeTT.SegnaleIN.LivelloVBanda.Valore;

        }

        /// <summary>
        /// Adds the incoming edge of every connected input to the base edges.
        /// </summary>
        public override List<Edge> GetEdges()
        {
            List<Edge> ret = base.GetEdges();
            foreach (NodeIngressoCentralino item in this.Ingressi)
            {
                NodeIngressoCentralino nodeIngressoCentralino = item;
                if (nodeIngressoCentralino.EdgeIn != null)
                {
                    ret.Add(nodeIngressoCentralino.EdgeIn);
                }
            }
            return ret;
        }

        /// <summary>
        /// Adds every input node and, where one is connected, its antenna, so lookups over GetNodes
        /// such as NodeDivisoreTesta also see them.
        /// </summary>
        public override List<Node> GetNodes()
        {
            List<Node> ret = base.GetNodes();
            foreach (NodeIngressoCentralino item in this.Ingressi)
            {
                NodeIngressoCentralino nodeIngressoCentralino = item;
                ret.Add(nodeIngressoCentralino);
                if (nodeIngressoCentralino.NodeAntenna != null)
                {
                    ret.Add(nodeIngressoCentralino.NodeAntenna);
                }
            }
            return ret;
        }

        public override string GetBlockName()
        {
            return BlockNames.Centralino;
        }

        public override string GetDescrizioneLegenda()
        {
            return ResDescrizioneLegenda.Centralino;
        }

        /// <summary>
        /// The argument is not used. The node computes its own output from its inputs, stores it in
        /// SegnaleIN and passes it on through the outgoing edge when there is one.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            this.SegnaleIN.Copy(this.SegnaleOUT);
            if (this.EdgeOut != null)
            {
                this.EdgeOut.CalcolaSegnale(this.SegnaleIN);
            }
        }

        /// <summary>
        /// Relies on the base returning at least one row, whose element type, category and label it
        /// overrides.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> ret = base.GetRighePreventivo();

            ret[0].TipoElemento = Archivi.Common.DataElement.Tipi.CENTRALINO;
            ret[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV;
            ret[0].TipoElementoTxt = ResStringheComputo.Centralino;

            return ret;
        }

        /// <summary>
        /// Collects a fixed extra for one catalogue code, the amplifier's power supply if any, the
        /// wizard attenuator when fitted, and then the output and input caps and connectors.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> ret = new List<AccessorioPreventivo>();
            if (this.DeCentralino.Codice == Codici.CE346P)
            {
                ret.Add(new AccessorioPreventivo(Codici.TM06L2, 1, RigaPreventivo.Categorie.CENTRALE_TESTA_TV));
            }
            if (!string.IsNullOrEmpty(this.DeCentralino.Alimentatore))
            {
                ret.Add(new AccessorioPreventivo(this.DeCentralino.Alimentatore, 1, RigaPreventivo.Categorie.CENTRALE_TESTA_TV));
            }

            if (this.AttenuatorePresente)
            {
                ret.Add(new AccessorioPreventivo(this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice, 1, RigaPreventivo.Categorie.CENTRALE_TESTA_TV));
            }

            this.AggiungiTappoEConnettoreUscita(ret);
            this.AggiungiTappiEConnettoriIngresso(ret);

            return ret;
        }

        /// <summary>
        /// Each accessory is looked up first in the document archive and then in the program
        /// archive, where it is converted with GetDataElementDocumento. Codes found in neither
        /// archive are skipped.
        /// </summary>
        public override List<Archivi.Common.DataElement> GetDataElementUsati()
        {
            List<Archivi.Common.DataElement> ret = new List<Archivi.Common.DataElement>();

            if (this.DeCentralino.Codice == Codici.CE346P)
            {
                Archivi.Common.DeAccessorio accessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == Codici.TM06L2);
                if (accessorio == null)
                {
                    accessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == Codici.TM06L2);
                    if (accessorio != null)
                    {
                        accessorio = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, accessorio) as Archivi.Common.DeAccessorio;
                    }
                }

                if (accessorio != null)
                {
                    ret.Add(accessorio);
                }
            }

            if (!string.IsNullOrEmpty(this.DeCentralino.Alimentatore))
            {
                Archivi.Common.DeAccessorio accessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == this.DeCentralino.Alimentatore);
                if (accessorio == null)
                {
                    accessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == this.DeCentralino.Alimentatore);
                    if (accessorio != null)
                    {
                        accessorio = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, accessorio) as Archivi.Common.DeAccessorio;
                    }
                }

                if (accessorio != null)
                {
                    ret.Add(accessorio);
                }
            }

            if (this.AttenuatorePresente)
            {
                Archivi.Common.DeAccessorio accessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice);
                if (accessorio == null)
                {
                    accessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice);
                    if (accessorio != null)
                    {
                        accessorio = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, accessorio) as Archivi.Common.DeAccessorio;
                    }
                }

                if (accessorio != null)
                {
                    ret.Add(accessorio);
                }
            }
            return ret;
        }

        /// <summary>
        /// An unconnected output gets one cap. A connected output gets the F connector of its cable
        /// for the plant's connector type, if the cable defines one.
        /// </summary>
        private void AggiungiTappoEConnettoreUscita(List<AccessorioPreventivo> accessoriPreventivo)
        {
            if (this.EdgeOut == null)
            {
                accessoriPreventivo.Add(new AccessorioPreventivo(this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, 1, RigaPreventivo.Categorie.CENTRALE_TESTA_TV));
            }
            else
            {
                string codiceConnettore = (this.EdgeOut.DataElement as Archivi.Common.DeCavo).ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
                if (!string.IsNullOrEmpty(codiceConnettore))
                {
                    accessoriPreventivo.Add(new AccessorioPreventivo(codiceConnettore, 1, RigaPreventivo.Categorie.CENTRALE_TESTA_TV));
                }
            }
        }

        /// <summary>
        /// Counts one cap per input without an incoming edge and one connector per connected input,
        /// using the first used input's cable connector for all of them. Both rows start at 0 and
        /// are added only when used, so 4 inputs with 3 connected give 1 cap and 3 connectors.
        /// </summary>
        private void AggiungiTappiEConnettoriIngresso(List<AccessorioPreventivo> accessoriPreventivo)
        {
            AccessorioPreventivo accessorioPreventivoTappo = new AccessorioPreventivo(this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, 0, RigaPreventivo.Categorie.CENTRALE_TESTA_TV);
            string codiceConnettore = string.Empty;
            if (this.IngressiUsati.Count > 0)
            {
                codiceConnettore = (this.IngressiUsati[0].EdgeIn.DataElement as Archivi.Common.DeCavo).ConnettoriF.GetConnettore(this.Impianto.ParametriImpianto.TipoConnettoreF);
            }
            AccessorioPreventivo accessorioPreventivoConnettore = new AccessorioPreventivo(codiceConnettore, 0, RigaPreventivo.Categorie.CENTRALE_TESTA_TV);

            foreach (var item in this.Ingressi)
            {
                if (item.EdgeIn == null)
                {
                    accessorioPreventivoTappo.Quantita += 1;
                }
                else if (!string.IsNullOrEmpty(codiceConnettore))
                {
                    accessorioPreventivoConnettore.Quantita += 1;
                }
            }

            if (accessorioPreventivoTappo.Quantita > 0)
            {
                accessoriPreventivo.Add(accessorioPreventivoTappo);
            }
            if (accessorioPreventivoConnettore.Quantita > 0)
            {
                accessoriPreventivo.Add(accessorioPreventivoConnettore);
            }
        }

        /// <summary>
        /// The inputs are replaced by clones of the source's inputs rather than shared; node must
        /// be a NodeCentralino.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);

            NodeCentralino nCentralino = node as NodeCentralino;

            this.Ingressi.Clear();
            foreach (NodeIngressoCentralino item in nCentralino.Ingressi)
            {
                NodeIngressoCentralino nic = item.Clone() as NodeIngressoCentralino;

                this.Ingressi.Add(nic);
            }

            this.AttenuatorePresente = nCentralino.AttenuatorePresente;
            this.AttenuatoreValue = nCentralino.AttenuatoreValue;
        }

        /// <summary>
        /// Inputs are written in list order under an Inputs element, and Load pairs them back with
        /// the catalogue inputs by that order.
        /// </summary>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            XmlNode xmlNodeIngressi = UtilityXML.CreaNodo(xmlNode, "Inputs");
            foreach (NodeIngressoCentralino item in this.Ingressi)
            {
                XmlNode xmlNodeIngresso = UtilityXML.CreaNodo(xmlNodeIngressi, "Input");
                item.Save(xmlNodeIngresso, nodiSerializzati);
                xmlNodeIngressi.AppendChild(xmlNodeIngresso);
            }
            xmlNode.AppendChild(xmlNodeIngressi);

            XmlNodeHelper.SetAttribute(xmlNode, "AttenuatorePresente", this.AttenuatorePresente);
            XmlNodeHelper.SetAttribute(xmlNode, "AttenuatoreValue", this.AttenuatoreValue);
        }

        /// <summary>
        /// DataElement is resolved through the DE attribute in the document's amplifier archive.
        /// Each saved Input is then paired by position with deCentralino.Ingressi, so the saved
        /// order must match the catalogue and there can be no more saved inputs than catalogue
        /// ones.
        /// </summary>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            this.DataElement = documento.Archivio.Centralini.Find(x => x.Id == xmlNode.Attributes["DE"].Value);

            this.Ingressi.Clear();
            XmlElement xmlIngressi = xmlNode["Inputs"];
            if (xmlIngressi != null)
            {
                Archivi.Common.DeCentralino deCentralino = this.DataElement as Archivi.Common.DeCentralino;

                int indice = 0;
                foreach (XmlNode item in xmlIngressi.ChildNodes)
                {
                    NodeIngressoCentralino ingresso = new NodeIngressoCentralino(this.Impianto, deCentralino.Ingressi[indice++], this);
                    // The input is registered in nodiDeserializzati before its own Load runs.
                    nodiDeserializzati.Add(ingresso);
                    ingresso.Load(item, documento, nodiDeserializzati);
                    this.Ingressi.Add(ingresso);
                }
            }

            this.AttenuatorePresente = XmlNodeHelper.GetAttributeBool(xmlNode, "AttenuatorePresente");
            this.AttenuatoreValue = XmlNodeHelper.GetAttributeDouble(xmlNode, "AttenuatoreValue");
        }

        /// <summary>
        /// Each of these display properties rebuilds SegnaleOUT, with its side effects on antennas
        /// and InSaturazione, to read a single band.
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                return this.SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                return this.SegnaleOUT.LivelloIVBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT862
        {
            get
            {
                return this.SegnaleOUT.LivelloVBanda.ValoreSePresente;
            }
        }
    }
}
