namespace Applicazione.Common.Property
{
    using Applicazione.Common.FibraStandard;

    /// <summary>
    /// Classe di wrapping della BoxSottotettoFS per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxSottotettoFS : PropertyBoxBase
    {
        #region Constructor

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyBoxSottotettoFS(BoxSottotettoFS boxSottotetto) : base(boxSottotetto)
        {
        }
        #endregion
    }
}
