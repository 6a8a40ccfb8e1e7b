using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;

namespace Installation
{
    /// <summary>
    /// classe per definizione formato personalizzato
    /// </summary>
    public class FormatLayout
    {
        //proprietà
        private gPoint basePoint = null;
        /// <summary>
        /// Describes a custom sheet by its reference frame, the legend and title-block spacing, and
        /// the inserted sheet block.
        /// </summary>
        private double altezzaRiferimento = 0.0;
        private double larghezzaRiferimento = 0.0;
        private double dyInizialeRiferimento = 0.0;
        private double dxFinaleRiferimento = 0.0;
        private double spazioOrizzontaleLegenda = 0.0;
        private double spazioVerticaleCartiglio = 0.0;
        private double spazioOrizzontaleCartiglio = 0.0;
        /// <summary>
        /// Starts null until a sheet block is assigned, so callers must check it before use.
        /// </summary>
        private vdInsert insertFormato = null;

        /// <summary>
        /// property punto di base
        /// </summary>
        public gPoint BasePoint
        {
            // Returns the stored reference itself, so changes made to the returned point also
            // change this layout.
            get { return basePoint; }
            set { basePoint = value; }
        }
        /// <summary>
        /// property Altezza del riferimento
        /// </summary>
        public double AltezzaRiferimento
        {
            get { return altezzaRiferimento; }
            set { altezzaRiferimento = value; }
        }
        /// <summary>
        /// property larghezza del riferimento
        /// </summary>
        public double LarghezzaRiferimento
        {
            get { return larghezzaRiferimento; }
            set { larghezzaRiferimento = value; }
        }
        /// <summary>
        /// property Punto Iniziale Y del riferimento
        /// </summary>
        public double DyInizialeRiferimento
        {
            // Y offset where the reference frame starts; zero until set, like the other measures
            // here.
            get { return dyInizialeRiferimento; }
            set { dyInizialeRiferimento = value; }
        }
        /// <summary>
        /// property Punto Finale X del riferimento
        /// </summary>
        public double DxFinaleRiferimento
        {
            // X offset where the reference frame ends; no check keeps it consistent with the
            // width.
            get { return dxFinaleRiferimento; }
            set { dxFinaleRiferimento = value; }
        }
        /// <summary>
        /// property vdInsert del formato
        /// </summary>
        public vdInsert InsertFormato
        {
            get { return insertFormato; }
            set { insertFormato = value; }
        }
        /// <summary>
        /// property spazio oriontale Legenda del formato
        /// </summary>
        public double SpazioOrizzontaleLegenda
        {
            // Horizontal space kept for the legend; any value is accepted, including negative
            // ones.
            get { return spazioOrizzontaleLegenda; }
            set { spazioOrizzontaleLegenda = value; }
        }
        /// <summary>
        /// property spazio vertilale Cartiglio del formato
        /// </summary>
        public double SpazioVerticaleCartiglio
        {
            // Vertical space kept for the title block; it is stored without validation.
            get { return spazioVerticaleCartiglio; }
            set { spazioVerticaleCartiglio = value; }
        }
        /// <summary>
        /// property spazio orizzontale Cartiglio del formato
        /// </summary>
        public double SpazioOrizzontaleCartiglio
        {
            get { return spazioOrizzontaleCartiglio; }
            set { spazioOrizzontaleCartiglio = value; }
        }
    }
}
