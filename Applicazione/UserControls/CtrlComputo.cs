/*
 * Panel CtrlDati shows for the document's bill of quantities (ComputoMetrico). Like CtrlDatiGenerali
 * it is the bare CtrlBase panel; Closedown, which CtrlDati.Closedown calls when the document closes,
 * has nothing of its own to release.
 */
namespace Applicazione.UserControls
{
    public class CtrlComputo : CtrlBase
    {
        public void Closedown()
        {
        }
    }
}
