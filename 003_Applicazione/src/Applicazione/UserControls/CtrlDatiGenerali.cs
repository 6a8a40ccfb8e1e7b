/*
 * Panel CtrlDati shows for a Documento (the document's general data node). It is the bare CtrlBase panel: SetData keeps the
 * document and reloads, with no editors of its own yet.
 */
namespace Applicazione.UserControls
{
    public class CtrlDatiGenerali : CtrlBase
    {
    }
}
