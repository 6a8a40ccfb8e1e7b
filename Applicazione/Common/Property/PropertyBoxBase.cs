/*
 * Base wrapper that keeps the box shown in the property grid and exposes its accessories with
 * their quantities. Subclasses pass their own box type to this constructor and cast boxBase back
 * when they need members of that type.
 */
namespace Applicazione.Common.Property
{
    using System.Collections.Generic;
    using Applicazione.Archivi.Common;
    using Applicazione.Common.FTTH;

    /// <summary>
    /// Classe base da estendere per wrappare una box per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxBase
    {
        #region Field

        /// <summary>
        /// La box da rappresentare nella ProperyGrid.
        /// </summary>
        protected BoxBase boxBase;
        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="boxBase"></param>
        public PropertyBoxBase(BoxBase boxBase)
        {
            // ListaAccessori returns boxBase.ListaAccessoriQuantita on every read. Subclasses such
            // as PropertyCentraleHospitality cast this same field.
            this.boxBase = boxBase;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura della lista di accessori con relative quantità.
        /// </summary>
        public List<DataElementQuantita> ListaAccessori => boxBase.ListaAccessoriQuantita;
        #endregion
    }
}
