/*
 * Binds a wizard page to a document's Impianto: three combo boxes and a nested CtrlEdificioWizard
 * show its settings, and each combo change writes back to Impianto.ImpiantoWizard, reloads the
 * nested control and raises ModifiedData. SetData must come before LoadData, because every
 * access goes through documento. ValidateData checks outlet counts per dwelling or per floor
 * against limits derived from receiver outputs and divisors, building totals against a configured
 * maximum, and a central total against six, and joins all failures into one warning. Choosing the
 * Legacy converter forces a unified SAT signal and locks that combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Applicazione.Language;
using Applicazione.Common;
using Applicazione.Common.Structural;
using static Applicazione.Common.ImpiantoWizard;

namespace Applicazione.UserControls.Wizard.FIBRA.TVSAT {
	/// <summary>
	/// Derives from CtrlBase and overrides SetData, LoadData and ValidateData; the wizard host gets
	/// this page's header, caption and help file through GetIntestazione, GetDidascalia and
	/// GetHelpFile.
	/// </summary>
	public class CtrlEdificio : CtrlBase {
		/// <summary>
		/// Assigned only in SetData; the Impianto property and the converter handler both read
		/// through it, so it must hold a Documento before LoadData, ValidateData or any combo
		/// handler runs.
		/// </summary>
		Documento documento;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private CtrlEdificioWizard ctrlEdificioWizard;
		private App.Styles.TitledPanel pnlImpianto;
		private ComboBoxEdit cmbPosizioneRicevitore;
		private LabelControl lblPosizioneRicevitore;
		private ComboBoxEdit cmbSegnaleSATPrese;
		private LabelControl labelControl1;
		private ComboBoxEdit cmbFibraSATTVTipoLNB;
		private LabelControl labelControl2;
		private System.Windows.Forms.Panel pnlSoloImpiantusAntenne;

		public CtrlEdificio() {
			InitializeComponent();

			// The converter and SAT-connection combos sit in this panel, so they are shown only
			// when Global.Core.IsCyvelia is true.
			pnlSoloImpiantusAntenne.Visible = Global.Core.IsCyvelia;
			// GetHelpFile returns this value unchanged.
			HelpFile = Applicazione.Resources.HelpFiles.FibraTVSATCtrlEdificio;
		}

		/// <summary>
		/// Throws NullReferenceException if SetData has not yet received a Documento.
		/// </summary>
		Impianto Impianto {
			get { return documento.Impianto; }
		}

		/// <summary>
		/// Any argument that is not a Documento is ignored, and the previous document stays in
		/// place.
		/// </summary>
		public override void SetData(object obj) {
			// A null argument also fails the is test, so it is ignored in the same way as any
			// other non-Documento value.
			if (obj is Documento) {
				this.documento = (Documento)obj;
			}
		}

		public override void LoadData() {
			// The nested control gets the Impianto first because each index change below runs a
			// handler that calls ctrlEdificioWizard.LoadData.
			ctrlEdificioWizard.SetData(Impianto);

			// Combo indices are cast to and from enum values, so the item order in
			// InitializeComponent must match the enum order. A changed index fires the handler,
			// which writes the same value back and reloads the nested control.
			cmbPosizioneRicevitore.SelectedIndex = (int) Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
			cmbSegnaleSATPrese.SelectedIndex = (int) Impianto.ImpiantoWizard.TipoSegnaleSAT;
			cmbFibraSATTVTipoLNB.SelectedIndex = (int) Impianto.ImpiantoWizard.FibraSATTVTipoLNB;
			// Runs after the LNB index is set, so a Legacy converter forces and locks the unified
			// SAT option.
			RefreshByTipoLNB();
		}

		/// <summary>
		/// Every check reads the Impianto model rather than the combos, so it sees whatever the
		/// handlers last wrote.
		/// </summary>
		public override bool ValidateData() {
			// okUnitaImmobiliari stays true when the receiver is neither DCSS nor Legacy, so the
			// per-unit check is then skipped.
			bool ret = true,
				okUnitaImmobiliari = true,
				okPreseSatDerivate,
				okPreseTVDerivate,
				okPreseInCentrale;

			// IsDCSS is tested before IsLegacy, so if a receiver reported both, only the DCSS
			// limits would apply.
			if (Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS) {
				// Piano Centrale
				int numeroUscite = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
				// Capacity is receiver outputs times the largest divisor output count, e.g. 4
				// outputs and a largest divisor of 8 give 32. Max throws if GetDivisori yields no
				// elements.
				int piantiDeriviati = numeroUscite * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
				// For DCSS, the mixed-plus-SAT limit is outputs times the default outlets per
				// derivation, e.g. 4 × 2 = 8.
				int prese = numeroUscite * Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
				// A central receiver is checked dwelling by dwelling; otherwise each floor's
				// totals are checked. x counts mixed plus SAT outlets, and x + y adds the TV
				// outlets.
				if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.PianoCentrale) {
					// With no stairs, floors or dwellings nothing is compared, and the per-unit
					// check passes.
					foreach (var scala in Impianto.Edificio.Scale) {
						if (okUnitaImmobiliari) {
							foreach (var piano in scala.Piani) {
								if (okUnitaImmobiliari) {
									foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari) {
										// For example, 2 mixed plus 1 SAT gives x = 3, which is
										// within prese = 8, and adding 5 TV outlets gives 8, which
										// is within a capacity of 32, so this dwelling passes.
										int x = ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT;
										int y = ui.NumeroPreseTV;
										// Either limit alone is enough to fail; x + y >
										// piantiDeriviati catches TV-heavy dwellings whose x is
										// still within prese.
										if (x > prese || x + y > piantiDeriviati) {
											okUnitaImmobiliari = false;
											// break leaves only the dwelling loop; the
											// okUnitaImmobiliari guards on the outer loops stop the
											// remaining floors and stairs.
											break;
										}
									}
								}
							}
						}
					}
				}
				// Ogni piano
				else {
					// Floor totals replace dwelling counts here, and there is no guard inside the
					// floor loop because break already leaves it at the first failing floor.
					foreach (var scala in Impianto.Edificio.Scale) {
						if (okUnitaImmobiliari) {
							foreach (var piano in scala.Piani) {
								int x = piano.NumeroPreseDemiscelate + piano.NumeroPreseSAT;
								int y = piano.NumeroPreseTV;
								if (x > prese || x + y > piantiDeriviati) {
									okUnitaImmobiliari = false;
									break;
								}
							}
						}
					}
				}
				// This only records the per-unit result; the building-wide and central checks
				// below are combined into ret with &=.
				ret = okUnitaImmobiliari;
			}
			else if (Impianto.ImpiantoWizard.RicevitoreOttico.IsLegacy) {				
				// Piano Centrale
				int numeroUscite = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
				// The capacity formula is the same as for DCSS, and Max throws
				// InvalidOperationException when GetDivisori yields nothing.
				int piantiDeriviati = numeroUscite * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
				// Unlike DCSS, the Legacy limit for mixed plus SAT outlets is simply the number of
				// receiver outputs.
				int prese = numeroUscite;
				// The traversal is the same as in the DCSS branch and only prese differs: with 4
				// outputs, a dwelling or floor with 3 mixed and 2 SAT outlets (x = 5) fails.
				if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.PianoCentrale) {
					foreach (var scala in Impianto.Edificio.Scale) {
						if (okUnitaImmobiliari) {
							foreach (var piano in scala.Piani) {
								if (okUnitaImmobiliari) {
									foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari) {
										int x = ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT;
										int y = ui.NumeroPreseTV;
										if (x > prese || x + y > piantiDeriviati) {
											okUnitaImmobiliari = false;
											break;
										}
									}
								}
							}
						}
					}
				}
				// Ogni piano
				else {
					foreach (var scala in Impianto.Edificio.Scale) {
						if (okUnitaImmobiliari) {
							foreach (var piano in scala.Piani) {
								int x = piano.NumeroPreseDemiscelate + piano.NumeroPreseSAT;
								int y = piano.NumeroPreseTV;
								if (x > prese || x + y > piantiDeriviati) {
									okUnitaImmobiliari = false;
									break;
								}
							}
						}
					}
				}
				// As in the DCSS branch, ret is later narrowed by the building-wide and central
				// checks.
				ret = okUnitaImmobiliari;
			}

			// Building-wide totals are compared with the configured maximum; okPreseTVDerivate
			// counts only when Impianto.IsTV.
			okPreseSatDerivate = Impianto.Edificio.NumeroPreseDemiscelate + Impianto.Edificio.NumeroPreseSAT <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
			// SAT outlets are left out of this sum: 3 TV plus 2 mixed gives 5, which passes
			// against a configured maximum of 8 whatever the SAT count.
			okPreseTVDerivate = Impianto.Edificio.NumeroPreseTV + Impianto.Edificio.NumeroPreseDemiscelate <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;

			// This placeholder is always overwritten after the sums below.
			okPreseInCentrale = false;
			int preseInCentrale = 0;
			// With a central receiver the total is summed from floor counts; otherwise it is
			// summed from dwelling counts. Over three floors with 2 outlets each the total is 6
			// and passes, while 7 fails.
			if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.PianoCentrale) {
				// Unlike the per-unit loops, this sum never stops early, because the full total
				// goes into the warning text.
				foreach (var scala in Impianto.Edificio.Scale) {
					foreach (var piano in scala.Piani) {
						preseInCentrale += (piano.NumeroPreseDemiscelate + piano.NumeroPreseSAT);
					}
				}
			}
			else {
				foreach (var scala in Impianto.Edificio.Scale) {
					foreach (var piano in scala.Piani) {
						foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari) {
							preseInCentrale += ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT;
						}
					}
				}
			}
			// The limit of 6 is a fixed literal and is not read from ParametriImpianto.
			okPreseInCentrale = preseInCentrale <= 6;

			// Both building checks apply to every receiver type, including one that is neither
			// DCSS nor Legacy.
			ret &= okPreseSatDerivate;
			ret &= okPreseInCentrale;
			// When Impianto.IsTV is false, a failed TV total changes neither the result nor the
			// message.
			if (Impianto.IsTV) {
				ret &= okPreseTVDerivate;
			}

			// Messaggi
			if (!ret) {
				// Failed checks are appended in a fixed order, with a newline placed only between
				// messages.
				string retMsg = string.Empty;
				string separator = string.Empty;
				if (!okUnitaImmobiliari) {
					// Only one per-unit message exists, whichever of the two limits or branches
					// failed.
					retMsg += separator + ResErroriWizard.UnitaImmobiliariPrive;
					separator = Environment.NewLine;
				}
				if (!okPreseSatDerivate) {
					retMsg += separator + ResErroriWizard.PreseSatDerivate;
					separator = Environment.NewLine;
				}
				if (Impianto.IsTV && !okPreseTVDerivate) {
					retMsg += separator + ResErroriWizard.PreseTVDerivate;
					separator = Environment.NewLine;
				}
				if (!okPreseInCentrale) {
					// The computed total goes into the resource format string, so the user sees
					// the actual count, for example 7.
					retMsg += separator + String.Format(ResErroriWizard.PreseInCentrale, preseInCentrale);
					separator = Environment.NewLine;
				}
						
				// On failure only the warning is shown; ModifiedData is raised only
				// on success.
				MessageManager.ShowWarning(retMsg);
			}
			else {
				// Success raises ModifiedData with true even when no value changed since the last
				// save.
				OnModifiedData(new ModifiedDataEventArgs(true));
			}

			return ret;
		}

		/// <summary>
		/// Like GetDidascalia, this returns a fixed resource string and does not depend on
		/// documento.
		/// </summary>
		public string GetIntestazione() {
			return ResStringheWizard.StepEdificioIntestazione;
		}

		public string GetDidascalia() {
			return ResStringheWizard.StepEdificioDidascalia;
		}

		public string GetHelpFile() {
			return HelpFile;
		}

		/// <summary>
		/// The order is to write the model, reload the nested control so it reflects the new
		/// position, and then notify listeners.
		/// </summary>
		void cmbPosizioneRicevitore_SelectedIndexChanged(object sender, EventArgs e) {
			Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (PosizioniRicevitoreOttico) cmbPosizioneRicevitore.SelectedIndex;
			ctrlEdificioWizard.LoadData();
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Besides user picks, this also fires from LoadData, but it does not fire while
		/// RefreshByTipoLNB has it detached.
		/// </summary>
		void cmbSegnaleSATPrese_SelectedIndexChanged(object sender, EventArgs e) {
			Impianto.ImpiantoWizard.TipoSegnaleSAT = (ImpiantoWizard.TipiSegnaleSAT) cmbSegnaleSATPrese.SelectedIndex;
			ctrlEdificioWizard.LoadData();
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// The steps run in this order: store the converter, set the distribution type, reload the
		/// nested control, and then lock or unlock the SAT combo.
		/// </summary>
		private void cmbFibraSATTVTipoLNB_SelectedIndexChanged(object sender, EventArgs e) {
			Impianto.ImpiantoWizard.FibraSATTVTipoLNB = (FibraSATTVTipiLNB) cmbFibraSATTVTipoLNB.SelectedIndex;
			// A Legacy converter selects distribution package2, and any other value selects
			// package3.
			if (Impianto.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipiLNB.Legacy) {
				// documento.Impianto is the same object the Impianto property returns, so this is
				// the model the other handlers write to.
				documento.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.package2;
			}
			else {
				documento.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.package3;
			}
			ctrlEdificioWizard.LoadData();
			// This runs after the nested reload, so the SAT combo's lock state follows the
			// converter value just written.
			RefreshByTipoLNB();
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// It is called from LoadData and from the converter handler, both after FibraSATTVTipoLNB
		/// has been stored in the model.
		/// </summary>
		void RefreshByTipoLNB() {
			if (Impianto.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipiLNB.Legacy) {
				// visualizza readonly e unisci prese SAT
				cmbSegnaleSATPrese.SelectedIndexChanged -= new EventHandler(cmbSegnaleSATPrese_SelectedIndexChanged);
				// The model is written directly because the detached handler would not copy the
				// combo index back.
				Impianto.ImpiantoWizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.Unificato;
				cmbSegnaleSATPrese.SelectedIndex = (int)Impianto.ImpiantoWizard.TipoSegnaleSAT;
				cmbSegnaleSATPrese.Properties.ReadOnly = true;
				// Reattaching lets user choices be written back again once a non-Legacy converter
				// unlocks the combo.
				cmbSegnaleSATPrese.SelectedIndexChanged += new EventHandler(cmbSegnaleSATPrese_SelectedIndexChanged);
			}
			else {
				// Any other converter unlocks the combo but keeps the SAT value that was forced
				// earlier.
				cmbSegnaleSATPrese.Properties.ReadOnly = false;
			}
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is created in InitializeComponent, and the check guards against a Dispose
			// call before that.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so these controllers exist when
		/// InitializeComponent assigns them; editStyleController styles all three combos.
		/// </summary>
		private DevExpress.XtraEditors.StyleController editStyleController = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController labelStyleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController labelStyleController2 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlImpianto = new App.Styles.TitledPanel(this.components);
			this.cmbFibraSATTVTipoLNB = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cmbSegnaleSATPrese = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmbPosizioneRicevitore = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPosizioneRicevitore = new DevExpress.XtraEditors.LabelControl();
			this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
			this.ctrlEdificioWizard = new Applicazione.UserControls.Wizard.CtrlEdificioWizard();
			this.pnlSoloImpiantusAntenne = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.editStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
			this.pnlImpianto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFibraSATTVTipoLNB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSegnaleSATPrese.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.pnlSoloImpiantusAntenne.SuspendLayout();
			this.SuspendLayout();
			// 
			// editStyleController
			// 
			this.editStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.editStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.editStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.editStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.editStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.editStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// labelStyleController1
			// 
			this.labelStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelStyleController1.Appearance.Options.UseFont = true;
			this.labelStyleController1.Appearance.Options.UseForeColor = true;
			// 
			// labelStyleController2
			// 
			this.labelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelStyleController2.Appearance.Options.UseFont = true;
			this.labelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// styleController1
			// 
			this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.styleController1.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlImpianto);
			this.pnlMain.Controls.Add(this.pnlCenter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(15, 16);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
			this.pnlMain.Size = new System.Drawing.Size(540, 188);
			this.pnlMain.TabIndex = 2;
			// 
			// pnlImpianto
			// 
			this.pnlImpianto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.pnlImpianto.Controls.Add(this.pnlSoloImpiantusAntenne);
			this.pnlImpianto.Controls.Add(this.cmbPosizioneRicevitore);
			this.pnlImpianto.Controls.Add(this.lblPosizioneRicevitore);
			this.pnlImpianto.Location = new System.Drawing.Point(17, 16);
			this.pnlImpianto.Name = "pnlImpianto";
			this.pnlImpianto.PanelLineStyleController = null;
			this.pnlImpianto.Size = new System.Drawing.Size(509, 57);
			this.pnlImpianto.TabIndex = 0;
			this.pnlImpianto.Title = "Impianto";
			this.pnlImpianto.TitleStyleController = null;
			this.pnlImpianto.UseDefaultStyle = false;
			// 
			// cmbFibraSATTVTipoLNB
			// 
			this.cmbFibraSATTVTipoLNB.EditValue = "Legacy";
			this.cmbFibraSATTVTipoLNB.Location = new System.Drawing.Point(289, 27);
			this.cmbFibraSATTVTipoLNB.Name = "cmbFibraSATTVTipoLNB";
			this.cmbFibraSATTVTipoLNB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFibraSATTVTipoLNB.Properties.DropDownRows = 2;
			this.cmbFibraSATTVTipoLNB.Properties.Items.AddRange(new object[] {
            "Unificato",
            "Legacy"});
			this.cmbFibraSATTVTipoLNB.Properties.MaxLength = 1;
			this.cmbFibraSATTVTipoLNB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbFibraSATTVTipoLNB.Size = new System.Drawing.Size(210, 20);
			this.cmbFibraSATTVTipoLNB.StyleController = this.editStyleController;
			this.cmbFibraSATTVTipoLNB.TabIndex = 5;
			this.cmbFibraSATTVTipoLNB.ToolTip = "Definisce se il sistema è realizzato per LNBF Waterproof Singola o Multipla";
			this.cmbFibraSATTVTipoLNB.SelectedIndexChanged += new System.EventHandler(this.cmbFibraSATTVTipoLNB_SelectedIndexChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(103, 31);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(182, 13);
			this.labelControl2.StyleController = this.labelStyleController2;
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Tecnologia ricevitore";
			// 
			// cmbSegnaleSATPrese
			// 
			this.cmbSegnaleSATPrese.EditValue = "Unificato";
			this.cmbSegnaleSATPrese.Location = new System.Drawing.Point(711, 27);
			this.cmbSegnaleSATPrese.Name = "cmbSegnaleSATPrese";
			this.cmbSegnaleSATPrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSegnaleSATPrese.Properties.DropDownRows = 2;
			this.cmbSegnaleSATPrese.Properties.Items.AddRange(new object[] {
            "Separato",
            "Unificato"});
			this.cmbSegnaleSATPrese.Properties.MaxLength = 1;
			this.cmbSegnaleSATPrese.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbSegnaleSATPrese.Size = new System.Drawing.Size(182, 20);
			this.cmbSegnaleSATPrese.StyleController = this.editStyleController;
			this.cmbSegnaleSATPrese.TabIndex = 1;
			this.cmbSegnaleSATPrese.ToolTip = "Definisce le modalità di connessione gli ingressi SAT delle prese";
			this.cmbSegnaleSATPrese.SelectedIndexChanged += new System.EventHandler(this.cmbSegnaleSATPrese_SelectedIndexChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(516, 31);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(182, 13);
			this.labelControl1.StyleController = this.labelStyleController2;
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Connessione segnale SAT alle prese";
			// 
			// cmbPosizioneRicevitore
			// 
			this.cmbPosizioneRicevitore.EditValue = "Piano Centrale";
			this.cmbPosizioneRicevitore.Location = new System.Drawing.Point(78, 27);
			this.cmbPosizioneRicevitore.Name = "cmbPosizioneRicevitore";
			this.cmbPosizioneRicevitore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPosizioneRicevitore.Properties.Items.AddRange(new object[] {
            "Unico",
            "Piano Centrale"});
			this.cmbPosizioneRicevitore.Properties.MaxLength = 1;
			this.cmbPosizioneRicevitore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbPosizioneRicevitore.Size = new System.Drawing.Size(182, 20);
			this.cmbPosizioneRicevitore.StyleController = this.editStyleController;
			this.cmbPosizioneRicevitore.TabIndex = 0;
			this.cmbPosizioneRicevitore.ToolTip = "Definisce se il sistema è realizzato con un solo mezzo passivo situato al centro " +
    "dello stabile o a ogni piano.";
			this.cmbPosizioneRicevitore.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneRicevitore_SelectedIndexChanged);
			// 
			// lblPosizioneRicevitore
			// 
			this.lblPosizioneRicevitore.Appearance.Options.UseTextOptions = true;
			this.lblPosizioneRicevitore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblPosizioneRicevitore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPosizioneRicevitore.Location = new System.Drawing.Point(6, 31);
			this.lblPosizioneRicevitore.Name = "lblPosizioneRicevitore";
			this.lblPosizioneRicevitore.Size = new System.Drawing.Size(66, 13);
			this.lblPosizioneRicevitore.StyleController = this.labelStyleController2;
			this.lblPosizioneRicevitore.TabIndex = 2;
			this.lblPosizioneRicevitore.Text = "Posizione";
			// 
			// pnlCenter
			// 
			this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlCenter.Appearance.Options.UseBackColor = true;
			this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
			this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCenter.Location = new System.Drawing.Point(11, 15);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(518, 95);
			this.pnlCenter.TabIndex = 2;
			// 
			// ctrlEdificioWizard
			// 
			this.ctrlEdificioWizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlEdificioWizard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
			this.ctrlEdificioWizard.Appearance.Options.UseFont = true;
			this.ctrlEdificioWizard.AutoScroll = false;
			this.ctrlEdificioWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ctrlEdificioWizard.Location = new System.Drawing.Point(0, 0);
			this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
			this.ctrlEdificioWizard.Size = new System.Drawing.Size(514, 93);
			this.ctrlEdificioWizard.TabIndex = 3;
			// 
			// pnlSoloImpiantusAntenne
			// 
			this.pnlSoloImpiantusAntenne.Controls.Add(this.cmbFibraSATTVTipoLNB);
			this.pnlSoloImpiantusAntenne.Controls.Add(this.labelControl2);
			this.pnlSoloImpiantusAntenne.Controls.Add(this.cmbSegnaleSATPrese);
			this.pnlSoloImpiantusAntenne.Controls.Add(this.labelControl1);
			this.pnlSoloImpiantusAntenne.Location = new System.Drawing.Point(2, 2);
			this.pnlSoloImpiantusAntenne.Name = "pnlSoloImpiantusAntenne";
			this.pnlSoloImpiantusAntenne.Size = new System.Drawing.Size(902, 51);
			this.pnlSoloImpiantusAntenne.TabIndex = 7;
			// 
			// CtrlEdificio
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlEdificio";
			this.Size = new System.Drawing.Size(570, 220);
			((System.ComponentModel.ISupportInitialize)(this.editStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
			this.pnlImpianto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbFibraSATTVTipoLNB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSegnaleSATPrese.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.pnlSoloImpiantusAntenne.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
	}
}
