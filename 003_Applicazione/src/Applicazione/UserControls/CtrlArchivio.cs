/*
 * Panel CtrlDati shows for an Archivio (an archive node). It is the bare CtrlBase panel: SetData keeps the
 * document and reloads, with no editors of its own yet.
 */
namespace Applicazione.UserControls
{
    public class CtrlArchivio : CtrlBase
    {
    }
}
