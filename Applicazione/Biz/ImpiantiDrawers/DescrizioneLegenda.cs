/*
 * Pairs a legend text with its VectorDraw figure and orders entries by ordinal-free string
 * comparison of Descrizione, so a list of them sorts alphabetically for the legend.
 */
using System;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DescrizioneLegenda : IComparable
    {
        private string descrizione = string.Empty;
        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        public vdFigure VdFigure { get; set; }

        public int CompareTo(object descrizioneLegenda)
        {
            string a = this.descrizione;
            string b = ((DescrizioneLegenda)descrizioneLegenda).descrizione;
            return a.CompareTo(b);
        }
    }
}
