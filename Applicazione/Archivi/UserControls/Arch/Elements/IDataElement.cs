/*
 * A catalogue item panel (CtrlBaseDataElement) as FrmContainer hosts it, its change event's
 * arguments and the style controllers its designer part creates.
 */
using System;

namespace Applicazione.Archivi.UserControls.Arch.Elements
{
    public interface IDataElement : ADF.UserControls.IEvPage
    {
    }

    public class EventArgsModified : EventArgs
    {
    }

    public class StyleEdit : DevExpress.XtraEditors.StyleController
    {
    }

    public class StyleLabel : DevExpress.XtraEditors.StyleController
    {
    }

    public class StyleCheckEdit : DevExpress.XtraEditors.StyleController
    {
    }
}
