/*
 * Panel CtrlDati shows for a Documento (the document's general data node). SetData keeps the document and reloads. Its designer part (header picture and the "Processi impianto" panel) is
 * CtrlDatiGenerali.Designer.cs.
 */
namespace Applicazione.UserControls
{
    public partial class CtrlDatiGenerali : CtrlBase
    {
    }
}
