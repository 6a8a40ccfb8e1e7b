/*
 * Lays out drawing cells in rows, one row per PianoNome value, placing each cell to the right of
 * its row's rightmost cell and starting each new row below the previous one. PlaceItems first
 * reorders the nodes so each floor's nodes are contiguous. AddItem then builds a GridCell, asks
 * GetItemRowEnd for its position, inserts the block there and files it in the row whose first cell
 * has the same IDRaggruppamentoOrizzontale. Geometry queries read the cells' current bounds, and
 * GetFreeItems scans the placed cells for Divider nodes.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;

namespace Installation
{
    public class ElementGrid
    {
        private List<List<GridCell>> m_Matrice = new List<List<GridCell> >();

        public ElementGrid()
        {
        }

        public List<List<GridCell>> Matrice
        {
            get { return m_Matrice; }
            set { m_Matrice = value; }
        }

        public int NumeroMaxColonne
        {
            get
            {
                int elementi = 0;
                for ( int i = 0; i < NumeroRighe; i++ )
                {
                    elementi = System.Math.Max( elementi, GetRow( i ).Count );
                }

                return elementi;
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
                // Sentinel start value, returned unchanged when no row has cells; only each row's
                // first cell is compared.
                double minLeft = 100000000.0;
                for ( int i = 0; i < NumeroRighe; i++ )
                    if ( Matrice[ i ].Count > 0 )
                        minLeft = System.Math.Min( minLeft, GetCell( i, 0 ).Limiti.Left );

                return minLeft;
            }
        }

        public double Top
        {
            get
            {
                if ( NumeroRighe > 0 )
                    if ( GetRow( 0 ).Count > 0 )
                        return GetCell( 0, 0 ).Limiti.Top;

                return 0 ;
            }
        }

        /// <summary>
        /// Starts at 0 and takes the minimum, so a last row lying above zero still reports 0. With
        /// no rows it is 0.
        /// </summary>
        public double Bottom
        {
            get
            {
                double bottom = 0;
                List<GridCell> riga = NumeroRighe > 0 ? GetRow( NumeroRighe - 1 ) : new List<GridCell>();
                for ( int i = 0; i < riga.Count; i++ )
                    bottom = System.Math.Min( bottom, riga[ i ].Limiti.Bottom );

                return bottom;
            }
        }

        /// <summary>
        /// GroupByFloor reorders the nodes before placement, so rows appear in the order in which
        /// each PianoNome first occurs in the input.
        /// </summary>
        public void PlaceItems ( vdDocument vdDoc , List<Node> listaNodi, List<LegendEntry> listaLegenda)
        {
            listaNodi = GroupByFloor(listaNodi);
            foreach ( Node curNodo in listaNodi )
            {
                AddItem( vdDoc, curNodo, listaLegenda );
            }
        }

        /// <summary>
        /// Like Bottom, it starts from 0 and takes the minimum of the cell tops, so it never
        /// exceeds 0. A row index past the end gives 0, while a negative one makes the list indexer
        /// throw.
        /// </summary>
        public double GetRowTop ( int riga )
        {
            double top = 0;
            if ( riga < NumeroRighe )
            {
                foreach ( GridCell curBlock in GetRow( riga ) )
                {
                    top = System.Math.Min( top, curBlock.Limiti.Top );
                }
            }

            return top;
        }

        /// <summary>
        /// Looks for the row whose first cell carries this node's PianoNome as its
        /// IDRaggruppamentoOrizzontale. A match continues that row; otherwise the point starts a
        /// new row below the grid.
        /// </summary>
        public gPoint GetItemRowEnd ( Node nodo )
        {
            int numeroRiga = -1;
            for ( int i = 0; i < Matrice.Count; i++ )
            {
                if ( Matrice[ i ].Count > 0 )
                {
                    if ( Matrice[ i ][ 0 ].IDRaggruppamentoOrizzontale == nodo.PianoNome )
                    {
                        numeroRiga = i;
                        break;
                    }
                }
            }

            if ( numeroRiga >= 0 )
                return GetItemRowEnd( numeroRiga );

            return GetItemRowEnd();
        }

        public void AddItem ( vdDocument vdDoc, Node nodo , List<LegendEntry> listaLegenda  )
        {
            GridCell curBlock = new GridCell( vdDoc, nodo, listaLegenda );
            gPoint insPoint = GetItemRowEnd ( nodo );
            curBlock.InsertBlock  ( insPoint );

            // This lookup reads Matrice[i][0] without a count check, so every row must hold at
            // least one cell.
            int numeroRiga = -1;
            for (int i = 0; i < Matrice.Count; i++)
            {
                if ( Matrice[ i ][ 0 ].IDRaggruppamentoOrizzontale == curBlock.IDRaggruppamentoOrizzontale )
                {
                    numeroRiga = i;
                    break;
                }
            }

            if (numeroRiga >= 0)
            {
                Matrice[numeroRiga].Add(curBlock);
            }
            else
            {
                Matrice.Add(new List<GridCell>());
                Matrice[Matrice.Count - 1].Add(curBlock);
            }
        }

        /// <summary>
        /// Returns null when either index is past the end; negative indices throw from the list
        /// indexer.
        /// </summary>
        public GridCell GetCell ( int riga, int colonna )
        {
            GridCell block = null;
            if ( riga < Matrice.Count )
                if ( colonna < Matrice[ riga ].Count )
                    block = Matrice[ riga ][ colonna ];

            return block;
        }

        public List<GridCell> GetRow ( int riga )
        {
            List<GridCell> lista = null;
            if ( riga < NumeroRighe )
                lista = Matrice[riga];

            return lista;
        }

        /// <summary>
        /// Walks each row from its last column back to its first. It keeps each Divider returned by
        /// GetPunteggio none of whose UsciteUsate lead to another Divider, and lists each one once.
        /// The result runs row by row, right to left within a row.
        /// </summary>
        public List<Node> GetFreeItems ()
        {
            List<Node> listaPunteggi = new List<Node>();
            for ( int i = 0; i < NumeroRighe; i++ )
            {
                for ( int j = GetRow( i ).Count - 1; j >= 0; j-- )
                {
                    Divider p = GetCell( i, j ).GetPunteggio();
                    if ( p != null )
                    {
                        if ( p.UsciteUsate.Find( o => o.GetNodo () is Divider ) == null )
                            if ( !listaPunteggi.Contains( ( Node ) p ) )
                                listaPunteggi.Add( ( Node ) p );
                    }

                }
            }

            return listaPunteggi;
        }
        
        /// <summary>
        /// Next slot in a row: 50 past the largest right edge, at the insertion y of the row's last
        /// cell. With right edges 120 and 300 the point is x = 350. Because left starts at 0, a row
        /// lying wholly left of zero still yields x = 50, and an index past the end yields (0, 0).
        /// </summary>
        private gPoint GetItemRowEnd ( int riga )
        {
            double left = 0;
            double y = 0;
            if ( riga < Matrice.Count )
            {
                foreach ( GridCell curBlock in Matrice[ riga ] )
                {
                    left = System.Math.Max( left, curBlock.Limiti.Right );
                    y = curBlock.InsertionPoint.y;
                }

                left += 50;
            }

            return new gPoint ( left, y );
        }

        /// <summary>
        /// Start of a new row at x = 0, 20 below the lowest bottom of the current last row, with
        /// the minimum starting from 0: bottoms -80 and -120 give y = -140. An empty grid gives (0,
        /// 0).
        /// </summary>
        private gPoint GetItemRowEnd ( )
        {
            double left = 0;
            double y = 0;
            if ( Matrice.Count > 0 )
            {
                foreach (GridCell curBlock in Matrice[Matrice.Count - 1])
                {
                    y = System.Math.Min(y, curBlock.Limiti.Bottom);
                }

                y -= 20;
            }

            return new gPoint(left, y );
        }

        /// <summary>
        /// Groups nodes by PianoNome in order of first appearance. The first node of a group is
        /// added and later ones are inserted at the front, so each group comes out reversed: A1,
        /// B1, A2, A3 becomes A3, A2, A1, B1.
        /// </summary>
        private List<Node> GroupByFloor ( List<Node> lista )
        {
            List<List<Node>> tempGruppi = new List<List<Node>>();
            foreach ( Node curNodo in lista )
            {
                int indexGruppoPerAggiunta = -1;
                for ( int i = 0; i < tempGruppi.Count; i++ )
                {
                    if ( tempGruppi[ i ][ 0 ].PianoNome == curNodo.PianoNome )
                    {
                        indexGruppoPerAggiunta = i;
                        break;
                    }
                }
                
                if ( indexGruppoPerAggiunta >= 0 )
                {
                    tempGruppi[ indexGruppoPerAggiunta ].Insert( 0 ,curNodo );
                }
                else
                {
                    tempGruppi.Add( new List<Node>() );
                    tempGruppi[ tempGruppi.Count - 1 ].Add( curNodo );
                }
            }

            List<Node> result = new List<Node>();
            foreach ( List<Node> curLista in tempGruppi )
                foreach ( Node nodo in curLista )
                    result.Add( nodo );

            return result;
        }
    }

}
