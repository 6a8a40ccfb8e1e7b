/*
 * Edits four cable-length distances for a wizard plant on one wizard page. SetInstallation stores
 * the plant, and LoadValues copies the plant's stored distances into the spin editors and lays out
 * the picture and fields. The EditValueChanged handlers write each edited value back to the plant
 * as a double. SetChangeHandlers attaches or detaches those handlers, and LoadValues calls it
 * before and after loading, so two flags read from embedded data decide the handler state during
 * the load. The page also reports its header, caption and cascade name through IWizardStep.
 */
using System;

namespace Installation {
    public partial class CableLengthPage : WizardPageBase, IWizardStep {
        /// <summary>
        /// Plant whose ImpiantoWizard values this page reads and writes. LoadValues and all four
        /// handlers dereference it, so a Plant must be passed to SetInstallation before any of them
        /// runs.
        /// </summary>
        Plant Installation2;

        public CableLengthPage() {
            InitializeComponent();
            // InitializeComponent must run first so the editors exist. cascadeName is the
            // base-class field that GetCascadeName returns.
            cascadeName = UiStrings.CtrlLunghezzeCaviCascata;
        }

        public override void SetInstallation(object @as) {
            // An argument of any other type, or null, leaves the stored plant unchanged.
            if (@as is Plant) {
                Installation2 = @as as Plant;
            }
        }

        public override void LoadValues() {
            // Assigning EditValue below raises EditValueChanged. Whether loading writes the values
            // straight back to the plant therefore depends on the handler state that these two
            // embedded flags produce around the assignments.
            SetChangeHandlers(EmbeddedData2.ReadInt32(39776) != 0);
            SAT_TV_FIBRA_DistanzaSorgenteCentrale.EditValue = Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            SAT_TV_FIBRA_DistanzaCentraleTestaScala.EditValue = Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            SAT_TV_FIBRA_DistanzaTraPiani.EditValue = Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
            SAT_DistanzaPrese.EditValue = Installation2.ImpiantoWizard.SAT_DistanzaPrese;
            ShowHideControlsByType();
            SetChangeHandlers(EmbeddedData2.ReadInt32(39780) != 0);
        }

        /// <summary>
        /// Picks one of four images by testing hotel first and then TV. It then places the four
        /// labels and four editors at one of two coordinate sets read from embedded data, one for
        /// hotels and one for other buildings. Only images and positions change here; no control's
        /// visibility is touched.
        /// </summary>
        void ShowHideControlsByType() {
            if (Installation2.Edificio.IsHotel) {
                if (Installation2.IsTV) {
                    lblWelcome.Appearance.Image = ImageResources.LunghezzeCascataSAT_DTT_Hotel;
                }
                else {
                    lblWelcome.Appearance.Image = ImageResources.LunghezzeCascataSAT_Hotel;
                }
                lblDistanzaPrese.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39784), EmbeddedData2.ReadInt32(39788));
                lblDistanzaCentraleScala.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39792), EmbeddedData2.ReadInt32(39796));
                lblDistanzaSorgenteCentrale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39800), EmbeddedData2.ReadInt32(39804));
                lblDistanzaTraPiani.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39808), EmbeddedData2.ReadInt32(39812));
                SAT_TV_FIBRA_DistanzaSorgenteCentrale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39816), EmbeddedData2.ReadInt32(39820));
                SAT_TV_FIBRA_DistanzaCentraleTestaScala.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39824), EmbeddedData2.ReadInt32(39828));
                SAT_DistanzaPrese.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39832), EmbeddedData2.ReadInt32(39836));
                SAT_TV_FIBRA_DistanzaTraPiani.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39840), EmbeddedData2.ReadInt32(39844));
                // Returning here keeps the non-hotel image and coordinates below from overwriting
                // the hotel layout.
                return;
            }
            if (Installation2.IsTV) {
                lblWelcome.Appearance.Image = ImageResources.LunghezzeCascataSAT_DTT;
            }
            else {
                lblWelcome.Appearance.Image = ImageResources.LunghezzeCascataSAT;
            }
            lblDistanzaPrese.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39848), EmbeddedData2.ReadInt32(39852));
            lblDistanzaCentraleScala.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39856), EmbeddedData2.ReadInt32(39860));
            lblDistanzaSorgenteCentrale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39864), EmbeddedData2.ReadInt32(39868));
            lblDistanzaTraPiani.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39872), EmbeddedData2.ReadInt32(39876));
            SAT_TV_FIBRA_DistanzaSorgenteCentrale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39880), EmbeddedData2.ReadInt32(39884));
            SAT_TV_FIBRA_DistanzaCentraleTestaScala.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39888), EmbeddedData2.ReadInt32(39892));
            SAT_DistanzaPrese.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39896), EmbeddedData2.ReadInt32(39900));
            SAT_TV_FIBRA_DistanzaTraPiani.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(39904), EmbeddedData2.ReadInt32(39908));
        }

        /// <summary>
        /// Each call with true adds one more subscription per editor, and each call with false
        /// removes one. Calls need to pair, or a single edit would be written to the plant more
        /// than once.
        /// </summary>
        void SetChangeHandlers(bool subscribe) {
            if (subscribe) {
                SAT_TV_FIBRA_DistanzaSorgenteCentrale.EditValueChanged += SAT_TV_FIBRA_DistanzaSorgenteCentrale_EditValueChanged;
                SAT_TV_FIBRA_DistanzaCentraleTestaScala.EditValueChanged += SAT_TV_FIBRA_DistanzaCentraleTestaScala_EditValueChanged;
                SAT_TV_FIBRA_DistanzaTraPiani.EditValueChanged += SAT_TV_FIBRA_DistanzaTraPiani_EditValueChanged;
                SAT_DistanzaPrese.EditValueChanged += SAT_DistanzaPrese_EditValueChanged;
            }
            else {
                SAT_TV_FIBRA_DistanzaSorgenteCentrale.EditValueChanged -= SAT_TV_FIBRA_DistanzaSorgenteCentrale_EditValueChanged;
                SAT_TV_FIBRA_DistanzaCentraleTestaScala.EditValueChanged -= SAT_TV_FIBRA_DistanzaCentraleTestaScala_EditValueChanged;
                SAT_TV_FIBRA_DistanzaTraPiani.EditValueChanged -= SAT_TV_FIBRA_DistanzaTraPiani_EditValueChanged;
                SAT_DistanzaPrese.EditValueChanged -= SAT_DistanzaPrese_EditValueChanged;
            }
        }

        void SAT_DistanzaPrese_EditValueChanged(object sender, System.EventArgs e) {
            // Value is a decimal limited by the designer mask to at most one decimal digit and a
            // maximum of 10000. For example, 12.5 in the editor is stored as 12.5.
            Installation2.ImpiantoWizard.SAT_DistanzaPrese = (double)(decimal)SAT_DistanzaPrese.Value;
        }

        void SAT_TV_FIBRA_DistanzaTraPiani_EditValueChanged(object sender, System.EventArgs e) {
            Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani = (double)(decimal)SAT_TV_FIBRA_DistanzaTraPiani.Value;
        }

        void SAT_TV_FIBRA_DistanzaSorgenteCentrale_EditValueChanged(object sender, EventArgs e) {
            Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)(decimal)SAT_TV_FIBRA_DistanzaSorgenteCentrale.Value;
        }

        void SAT_TV_FIBRA_DistanzaCentraleTestaScala_EditValueChanged(object sender, System.EventArgs e) {
            Installation2.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)(decimal)SAT_TV_FIBRA_DistanzaCentraleTestaScala.Value;
        }

        /// <summary>
        /// Header text for this wizard step, taken from a fixed caption string; GetCaptionText
        /// below works the same way.
        /// </summary>
        public string GetHeaderText() {
            return CaptionStrings.StepLunghezzeCaviIntestazione;
        }

        public string GetCaptionText() {
            return CaptionStrings.StepLunghezzeCaviDidascalia;
        }

        public string GetCascadeName() {
            return cascadeName;
        }
    }
}
