/*
 * Panel CtrlDati shows for an Archivio (an archive node). SetData keeps the document and reloads. Its designer part (title, logo and the archive button that
 * associates the catalogue images) is CtrlArchivio.Designer.cs.
 */
namespace Applicazione.UserControls
{
    public partial class CtrlArchivio : CtrlBase
    {
    }
}
