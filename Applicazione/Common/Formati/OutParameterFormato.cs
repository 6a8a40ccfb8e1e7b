/*
 * Bundles a point, seven double measures and a VectorDraw insert into one object that is filled
 * through setters and read back through getters. It has no logic: each property reads or writes
 * its own field directly, and nothing is checked or derived.
 */
using VectorDraw.Geometry;

namespace Applicazione.Common.Formati
{
    public class OutParameterFormato
    {
        private VectorDraw.Geometry.gPoint basePoint;
        /// <summary>
        /// The doubles start at 0 because the empty constructor assigns nothing, so a measure that
        /// was never set reads as 0 rather than as missing.
        /// </summary>
        private double altezzaRiferimento;
        private double larghezzaRiferimento;
        private double dyInizialeRiferimento;
        private double dxFinaleRiferimento;
        private double spazioOrizzontaleLegenda;
        private double spazioVerticaleCartiglio;
        private double spazioOrizzontaleCartiglio;

        /// <summary>
        /// Starts as null until assigned; the getter returns the same instance that was set, so
        /// changes made through it are seen by whoever stored it.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdInsert insertFormato;

        public OutParameterFormato()
        {
        }

        public VectorDraw.Geometry.gPoint BasePoint
        {
            get { return this.basePoint; }
            set { this.basePoint = value; }
        }

        public double AltezzaRiferimento
        {
            get { return this.altezzaRiferimento; }
            set { this.altezzaRiferimento = value; }
        }

        public double LarghezzaRiferimento
        {
            get { return this.larghezzaRiferimento; }
            set { this.larghezzaRiferimento = value; }
        }

        public double DyInizialeRiferimento
        {
            get { return this.dyInizialeRiferimento; }
            set { this.dyInizialeRiferimento = value; }
        }

        public double DxFinaleRiferimento
        {
            get { return this.dxFinaleRiferimento; }
            set { this.dxFinaleRiferimento = value; }
        }

        public VectorDraw.Professional.vdFigures.vdInsert InsertFormato 
        {
            get { return this.insertFormato; } 
            set { this.insertFormato = value; }
        }

        public double SpazioOrizzontaleLegenda
        {
            get { return this.spazioOrizzontaleLegenda; }
            set { this.spazioOrizzontaleLegenda = value; }
        }

        public double SpazioVerticaleCartiglio
        {
            get { return this.spazioVerticaleCartiglio; }
            set { this.spazioVerticaleCartiglio = value; }
        }

        public double SpazioOrizzontaleCartiglio
        {
            get { return this.spazioOrizzontaleCartiglio; }
            set { this.spazioOrizzontaleCartiglio = value; }
        }
    }
}
