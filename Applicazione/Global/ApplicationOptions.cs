/*
 * Application options built on ApplicationOptionsBase that add one ParametriImpianto instance,
 * created with the object and replaceable through its property.
 */
using Applicazione.Common;

using A;

namespace Applicazione.Global
{
	public class ApplicationOptions: ApplicationOptionsBase
    {
        #region Fields (1)
        private ParametriImpianto parametriImpianto = new ParametriImpianto();
        #endregion Fields

        #region Constructors (1)
		public ApplicationOptions()
		{
		}
        #endregion Constructors Constructors

        #region Properties (1)
		public ParametriImpianto ParametriImpianto
		{
			get { return parametriImpianto; }
			set { parametriImpianto = value; }
		}
        #endregion Properties

        #region Methods (1)
		/// <summary>
		/// Only the base reset runs, so the current ParametriImpianto object is kept as it is.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
		}
        #endregion Methods
    }
}
