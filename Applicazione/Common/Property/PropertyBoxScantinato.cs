namespace Applicazione.Common.Property
{
    using Applicazione.Common.FTTH;

    /// <summary>
    /// Classe di wrapping della BoxScantinato per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxScantinato : PropertyBoxBase
    {
        #region Constructor

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyBoxScantinato(BoxScantinato boxScantinato) : base(boxScantinato)
        {
        }
        #endregion
    }
}
