namespace Applicazione.Common.Property
{
    using Applicazione.Common.FTTH;

    /// <summary>
    /// Classe di wrapping della BoxAppartamento per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxAppartamento : PropertyBoxBase
    {
        #region Constructor

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyBoxAppartamento(BoxAppartamento boxAppartamento) : base(boxAppartamento)
        {
        }
        #endregion

        #region Proprieties

        /// <summary>
        /// Proprietà di lettura del nome dell'appartamento.
        /// </summary>
        public string Denominazione => ((BoxAppartamento)boxBase).Appartamento.Nome;

        #endregion
    }
}
