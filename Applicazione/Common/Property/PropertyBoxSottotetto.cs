namespace Applicazione.Common.Property
{
    using Applicazione.Common.FTTH;

    /// <summary>
    /// Classe di wrapping della BoxSottotetto per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxSottotetto : PropertyBoxBase
    {
        #region Constructor

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyBoxSottotetto(BoxSottotetto boxSottotetto) : base(boxSottotetto)
        {
        }
        #endregion
    }
}
