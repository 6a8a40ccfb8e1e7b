/*
 * Panel CtrlDati shows for a DatiStampe (the prints node). It is the bare CtrlBase panel: SetData keeps the
 * document and reloads, with no editors of its own yet.
 */
namespace Applicazione.UserControls
{
    public class CtrlDatiStampe : CtrlBase
    {
    }
}
