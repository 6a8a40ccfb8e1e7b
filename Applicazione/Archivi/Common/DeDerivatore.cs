/*
 * Catalogue element for a tap, built from its parent set and id. Its attributes put it in the
 * Hidden group and mark it not visible, and XML loading is left wholly to the base class.
 */
using System;
using Applicazione.Global.Core;
using System.Drawing.Design;
using Applicazione.Language;
using System.ServiceModel;
using Applicazione.Global.Core.Static;
using Applicazione.Archivi.Common.Editors;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global.RegistrazioneFunzioni;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
    [DataElementGroupName("Hidden"), DataElementVisible(false)]
    public partial class DeDerivatore : DataElementCompatibilePrezzi, ICloneable
    {
        public DeDerivatore(DataElementSet parent, int id)
            : base(parent, id)
        {
        }

        protected override void LoadXml(XmlWorkSpace workSpace)
        {
            base.LoadXml(workSpace);
        }
    }
}
