using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    public class DMatrix
    {
        public DMatrix()
        {

        }

        /// <summary>
        /// Outer list is the rows and inner lists the groups left to right; Add never creates an
        /// empty row.
        /// </summary>
        public List<List<DGruppo>> Matrice
        {
            get; set;
        } = new List<List<DGruppo>>();

        //Ritorna il numero delle colonne quando tutte le righe della matrice hanno lunghezza identica
        public int NumeroMaxColonne
        {
            get
            {
                int numeroMaxColonne = 0;
                for (int riga = 0; riga < NumeroRighe; riga = riga + 1)
                {
                    // Takes the maximum over all rows, so rows of 3 and 5 groups give 5 even when
                    // lengths differ.
                    numeroMaxColonne = System.Math.Max(numeroMaxColonne, GetRiga(riga).Count);
                }
                return numeroMaxColonne;
            }
        }

        public int NumeroRighe
        {
            get { return Matrice.Count; }
        }

        public double Left
        {
            get
            {
                double left = 0;
                // The loop variable walks rows and looks only at each row's first group. Because
                // left starts at 0, the result is never greater than 0.
                for (int colonna = 0; colonna < NumeroRighe; colonna = colonna + 1)
                {
                    if (Matrice[colonna].Count > 0)
                    {
                        left = System.Math.Min(left, GetGruppo(colonna, 0).Limiti.Left);
                    }
                }
                return left;
            }
        }

        public double Top
        {
            get
            {
                if (NumeroRighe > 0)
                {
                    if (GetRiga(0).Count > 0)
                    {
                        // The top of the whole grid is taken from the first group of the first
                        // row, and is 0 when the grid is empty.
                        return GetGruppo(0, 0).Limiti.Top;
                    }
                }
                return 0;
            }
        }

        public double Bottom
        {
            get
            {
                double bottom = 0;
                List<DGruppo> rigaCalcolaBottom = NumeroRighe > 0 ? GetRiga(NumeroRighe - 1) : new List<DGruppo>();
                for (int j = 0; j < rigaCalcolaBottom.Count; j = j + 1)
                {
                    // Only the last row is scanned, and the starting 0 caps the result at 0; e.g.
                    // bottoms -4000 and -5200 give -5200.
                    bottom = System.Math.Min(bottom, rigaCalcolaBottom[j].Limiti.Bottom);
                }
                return bottom;
            }
        }

        public void Componi(vdDocument vdDocument, List<Node> listaNodi, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            //Prima di comporre i nodi, li ordino mettendo insieme i nodi dello stesso Piano
            listaNodi = GetOrdinati(listaNodi);
            
            foreach (Node nodo in listaNodi)
            {
                this.Add(vdDocument, nodo, listaDescrizioneLegenda);
            }
        }

        public double GetTopRiga(int numeroRiga)
        {
            double result = 0;
            if (numeroRiga < NumeroRighe)
            {
                foreach (DGruppo gruppo in this.GetRiga(numeroRiga))
                {
                    // The minimum starts at 0, so the result is 0 for an out-of-range row and
                    // never above 0.
                    result = System.Math.Min(result, gruppo.Limiti.Top);
                }
            }
            return result;
        }

        public gPoint GetNextInsertionPoint(Node nodo)
        {
            int rigaTrovata = -1;
            //Cerco il piano nella griglia
            for (int i = 0; i < Matrice.Count; i = i + 1)
            {
                if (Matrice[i].Count > 0)
                {
                    // Only the first group of each row is checked; all groups in a row share the
                    // same grouping ID.
                    if (Matrice[i][0].IDRaggruppamentoOrizzontale == nodo.PianoNome)
                    {
                        rigaTrovata = i;
                        break;
                    }
                }
            }

            //Eventualmente mi piazzo nella riga in cui ho trovato il piano
            if (rigaTrovata >= 0)
            {
                // A known floor continues its row to the right; an unknown floor starts a new row
                // below the grid.
                return GetNextInsertionPoint(rigaTrovata);
            }
            else
            {
                return GetNextInsertionPoint();
            }
        }

        //Metodo base per aggiunger/comporre  i nodi alla griglia
        public void Add(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            //Creo il gruppo
            DGruppo gruppo = new DGruppo(vdDocument, node, listaDescrizioneLegenda);

            //Calcolo il punto di inserimento del gruppo
            gPoint insertionPoint = GetNextInsertionPoint(node);

            //Disegno il gruppo
            gruppo.Draw(insertionPoint);

            //Ciclo nella matrice per cercare eventuali gruppi con lo stesso raggruppamento
            int rigaTrovata = -1;
            for (int i = 0; i < Matrice.Count; i = i + 1)
            {
                // Reading the first group relies on every row being non-empty, which Add
                // guarantees when it creates a row.
                if (Matrice[i][0].IDRaggruppamentoOrizzontale == gruppo.IDRaggruppamentoOrizzontale)
                {
                    rigaTrovata = i;
                    break;
                }
            }

            //Se ho trovato una riga eistente allora aggiungo il gruppo a quella riga
            if (rigaTrovata >= 0)
            {
                Matrice[rigaTrovata].Add(gruppo);
            }
            else
            {
                //Se non ho trovato la riga, aggiungo una nuova riga e ci aggiungo il gruppo
                Matrice.Add(new List<DGruppo>());
                Matrice[Matrice.Count - 1].Add(gruppo);
            }
        }

        public DGruppo GetGruppo(int riga, int colonna)
        {
            DGruppo result = null;
            // Returns null when the row or column is beyond the grid.
            if (riga < Matrice.Count)
            {
                if (colonna < Matrice[riga].Count)
                {
                    result = Matrice[riga][colonna];
                }
            }
            return result;
        }

        public List<DGruppo> GetRiga(int numeroRiga)
        {
            List<DGruppo> gruppi = null;
            if (numeroRiga < NumeroRighe)
            {
                // Returns the live row list, not a copy, and null when the row does not exist.
                gruppi = this.Matrice[numeroRiga];
            }
            return gruppi;
        }

        public List<Node> GetListaNodiPadre()
        {
            List<Node> nodiPadre = new List<Node>();
            for (int i = 0; i < NumeroRighe; i = i + 1)
            {
                // Scans each row right to left and collects the parent divider of each group,
                // keeping only dividers with no used output leading to another
                // NodeDivisoreTestaOttico. Duplicates are skipped, so each divider appears once,
                // in first-seen order.
                for (int j = GetRiga(i).Count - 1; j >= 0; j = j - 1)
                {
                    NodeDivisoreTestaOttico divisorePadre = GetGruppo(i, j).GetDivisorePadre();
                    if (divisorePadre != null)
                    {
                        if (divisorePadre.UsciteUsate.Find(x => x.GetNodeConnessoOut() is NodeDivisoreTestaOttico) == null)
                        {
                            if (!nodiPadre.Contains(divisorePadre))
                            {
                                nodiPadre.Add(divisorePadre);
                            }
                        }
                    }
                }
            }
            return nodiPadre;
        }

        private gPoint GetNextInsertionPoint(int riga)
        {
            double left = 0;
            double bottom = 0;
            if (riga < this.Matrice.Count)
            {
                foreach (DGruppo gruppo in this.Matrice[riga])
                {
                    //Mi trovo il limite destro più estremo
                    left = System.Math.Max(left, gruppo.Limiti.Right);
                    //Mi trovo la coordinata y dell'ultimo gruppo
                    bottom = gruppo.InsertionPoint.y;
                }
                // Example: groups whose right edges are 3000 and 7500 give a next x of 9600. The y
                // is the insertion y of the row's last group, so the row stays level.
                left = left + 2100;
            }
            // A row index beyond the grid yields (0, 0).
            return new gPoint(left, bottom);
        }

        private gPoint GetNextInsertionPoint()
        {
            double left = 0;
            double bottom = 0;
            if (this.Matrice.Count > 0)
            {
                foreach (DGruppo gruppo in this.Matrice[this.Matrice.Count - 1])
                {
                    //Mi trovo la coordinata più bassa delle righe inserite
                    bottom = System.Math.Min(bottom, gruppo.Limiti.Bottom);
                }
                // Example: last-row bottoms of -4000 and -5200 give a new row at y = -6100, always
                // at x = 0; an empty grid yields (0, 0).
                bottom = bottom - 900; //3/10 pollici di distanza tra le righe
            }
            return new gPoint(left, bottom);
        }

        private List<Node> GetOrdinati(List<Node> listaDaOrdinare)
        {
            List<List<Node>> lista = new List<List<Node>>();
            foreach (Node nodo in listaDaOrdinare)
            {
                int indexInizioLista = -1;
                for (int i = 0; i < lista.Count; i = i + 1)
                {
                    // Nodes are bucketed by floor name in order of each floor's first appearance.
                    if(lista[i][0].PianoNome == nodo.PianoNome)
                    {
                        indexInizioLista = i;
                        break;
                    }
                }

                if (indexInizioLista >= 0)
                {
                    // Later nodes of a floor are inserted at the front, reversing their order: A1,
                    // B1, A2 becomes A2, A1, B1.
                    lista[indexInizioLista].Insert(0, nodo);
                }
                else
                {
                    lista.Add(new List<Node>());
                    lista[lista.Count - 1].Add(nodo);
                }
            }

            List<Node> nodiOrdinati = new List<Node>();
            foreach (List<Node> gruppoNodi in lista)
            {
                foreach (Node nodo in gruppoNodi)
                {
                    nodiOrdinati.Add(nodo);
                }
            }
            return nodiOrdinati;
        }
    }
}
