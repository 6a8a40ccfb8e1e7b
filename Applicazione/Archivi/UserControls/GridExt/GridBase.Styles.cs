/*
 * The style controllers that the grids' designer parts configure and hand to their columns and
 * editors without creating them.
 */
using DevExpress.XtraEditors;

namespace Applicazione.Archivi.UserControls.GridExt
{
    public partial class GridBase
    {
        /// <summary>
        /// StyleController is a DevExpress component; an editor whose StyleController property
        /// points to it takes its appearance and border settings from it. Every field here is
        /// created by a field initializer, so each grid instance gets its own controllers before
        /// any constructor body of GridBase or of a derived grid runs.
        /// </summary>
        protected StyleController columnStyleController = new StyleController();
        protected StyleController defaultFormattings = new StyleController();
        protected StyleController disabledStyleController = new StyleController();
        /// <summary>
        /// Being protected, these controllers are reachable from derived grids; a derived
        /// constructor can configure or assign them without creating new ones.
        /// </summary>
        protected StyleController frmStyle = new StyleController();
        protected StyleController frmStyleEdit = new StyleController();
        protected StyleController frmStyleLookUp = new StyleController();
        protected StyleController frmStyleReadOnly = new StyleController();
        protected StyleController reStyleControllerTrasparente = new StyleController();
        protected StyleController riStyleControllerGriglie = new StyleController();
        protected StyleController styleController = new StyleController();
        /// <summary>
        /// Each numbered field is a distinct instance, so a change to one controller's appearance
        /// reaches only the editors bound to that same instance.
        /// </summary>
        protected StyleController styleController1 = new StyleController();
        protected StyleController styleController2 = new StyleController();
        protected StyleController styleController3 = new StyleController();
        protected StyleController styleController4 = new StyleController();
        /// <summary>
        /// Editors bound to a controller follow later changes to it, so altering a shared
        /// controller at run time restyles every column that uses it at once.
        /// </summary>
        protected StyleController styleControllerArchivio = new StyleController();
        protected StyleController styleControllerCampiDefault = new StyleController();
        protected StyleController styleControllerCampiTotali = new StyleController();
        protected StyleController styleControllerCellBlu = new StyleController();
        protected StyleController styleControllerCellRosso = new StyleController();
        protected StyleController styleControllerChiaro = new StyleController();
        protected StyleController styleControllerDescrizioneBlu = new StyleController();
        protected StyleController styleControllerEdit = new StyleController();
        /// <summary>
        /// Replacing one of these fields with a new instance after editors were bound leaves those
        /// editors on the old controller; change its properties instead.
        /// </summary>
        protected StyleController styleControllerGrid = new StyleController();
        protected StyleController styleControllerInfo = new StyleController();
        protected StyleController styleControllerLabel = new StyleController();
        protected StyleController styleControllerLabel1 = new StyleController();
        protected StyleController styleControllerLabel2 = new StyleController();
        protected StyleController styleControllerLabel3 = new StyleController();
        protected StyleController styleControllerLavoro = new StyleController();
        protected StyleController styleControllerMio = new StyleController();
        protected StyleController styleControllerMioDiagnosi = new StyleController();
        protected StyleController styleControllerMioWizard = new StyleController();
        /// <summary>
        /// Several fields are initialized identically here; any difference between them comes only
        /// from how they are configured after construction.
        /// </summary>
        protected StyleController styleControllerNoEditable = new StyleController();
        protected StyleController styleControllerNoEditing = new StyleController();
        protected StyleController styleControllerNonEditabile = new StyleController();
        protected StyleController styleControllerNota = new StyleController();
        protected StyleController styleControllerPrezzo = new StyleController();
        /// <summary>
        /// Creating a controller does not make its editors read-only; read-only behaviour comes
        /// from the editor or grid options, such as OptionsBehavior.ReadOnly.
        /// </summary>
        protected StyleController styleControllerReadOnly = new StyleController();
        protected StyleController styleControllerReadOnlyDefault = new StyleController();
        protected StyleController styleControllerRoDeFormatted = new StyleController();
        protected StyleController styleControllerRoEdit = new StyleController();
        protected StyleController styleControllerRoEditRed = new StyleController();
        protected StyleController styleControllerRoot = new StyleController();
        protected StyleController styleControllerScuro = new StyleController();
        protected StyleController styleControllerSecondario = new StyleController();
        protected StyleController styleControllerSoloLettura = new StyleController();
        protected StyleController styleControllerTitolo = new StyleController();
        /// <summary>
        /// Field initializers run in declaration order, but none of these depends on another, so
        /// their order does not matter.
        /// </summary>
        protected StyleController styleControllerTrasparente = new StyleController();
        protected StyleController styleCtrlReadOnly = new StyleController();
        protected StyleController styleCtrlTestoBlu = new StyleController();
        protected StyleController styleCtrlTestoGrigio = new StyleController();
        protected StyleController styleCtrlTestoNero = new StyleController();
        protected StyleController styleDisabled = new StyleController();
        /// <summary>
        /// A column editor takes its look from the controller assigned to it, so giving two columns
        /// the same controller keeps them visually in step.
        /// </summary>
        protected StyleController styleGridColumn = new StyleController();
        protected StyleController styleGridTotalCell = new StyleController();
        protected StyleController xpColorCodice = new StyleController();
        protected StyleController xpColorLibero = new StyleController();
        protected StyleController xpColorOccupato = new StyleController();
        /// <summary>
        /// Last of the controllers; a new one added here follows the same pattern, a protected
        /// field with its own new StyleController.
        /// </summary>
        protected StyleController xpCtlColor = new StyleController();
    }
}
