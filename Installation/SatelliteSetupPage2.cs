/*
 * Lets the user choose a dish and an LNB for a plant and edit its per-frequency signal levels,
 * writing each change into the document's ImpiantoWizard. SetContext must run before
 * InitializePage, which reads the plant with no null check. InitializePage picks the visible level
 * panel, points the LNB picker at either the optical or the wideband slot, loads stored levels
 * while the spin handlers are detached, then reattaches them. The picker handlers store the
 * selection, and a new dish resets the levels to that dish's defaults. ValidatePage checks the
 * same LNB slot the picker feeds, plus the dish, and shows one joined alert.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Alma.TEControl;

using VectorDraw.Geometry;

namespace Installation
{
	public partial class SatelliteSetupPage2 : WizardPageBase, IWizardStep
	{
		#region Attributes

		/// <summary>
		/// Set only by SetContext; it stays null until a QuoteDocument context arrives, and the
		/// picker handlers test it before writing.
		/// </summary>
		private QuoteDocument CurrentDocument;
		/// <summary>
		/// The document's Impianto as read in SetContext; most model reads and writes on this page
		/// go through it.
		/// </summary>
		private Plant Installation2;

		#endregion


		#region Construct
		
		/// <summary>
		/// The picker handlers are attached once here, while the spin handlers are switched on and
		/// off by ControlTableMask on each InitializePage.
		/// </summary>
		public SatelliteSetupPage2()
		{
			InitializeComponent();

			// Returned by GetPageDescription.
			stepTitle = UiStrings.FibraCtrlParabole;

			ctrlParabola.SelectedIndexChanged += new EventHandler<ChangedEventArgs>(ctrlParabola_SelectedIndexChanged);
			ctrlLNBWBFibra.SelectedIndexChanged += new EventHandler<ChangedEventArgs>(ctrlLNBWBFibra_SelectedIndexChanged);
		}

		#endregion


		#region Methods

		/// <summary>
		/// Any other context type leaves both fields as they were, so a later InitializePage uses
		/// the previous document, or throws a NullReferenceException if none was ever set.
		/// </summary>
		public override void SetContext(object context)
		{
			if (context is QuoteDocument)
			{
				CurrentDocument = context as QuoteDocument;
				Installation2 = CurrentDocument.Impianto;
			}
		}

		public override void InitializePage()
		{
			// Detaching first keeps repeated InitializePage calls from stacking handlers and stops
			// the loads below from writing back. Removing a freshly built delegate works because
			// delegates compare by target and method, and removing one that is not attached does
			// nothing.
			ControlTableMask(false);
			InitControl();

			// The optical slot is used only for a non-Fibra TV plant whose FibraSATTVTipoLNB is
			// Ottico; the other three branches all bind the wideband slot, and the picker handler
			// and ValidatePage apply this same rule.
			ctrlParabola.SetContext(CurrentDocument, Installation2.ImpiantoWizard.Parabola, CatalogItem2.ItemType.Parabola, null);

			// WB Fibra 
			if (Installation2.TipoImpianto == TipoImpiantoFibra.Fibra)
			{
				ctrlLNBWBFibra.SetContext(CurrentDocument, Installation2.ImpiantoWizard.LNBWBFibra, CatalogItem2.ItemType.LNB, new LnbRequirement() { TipoLNB = CableType.WBFibra });
			}
			else if (!Installation2.IsTV)
			{
				ctrlLNBWBFibra.SetContext(CurrentDocument, Installation2.ImpiantoWizard.LNBWBFibra, CatalogItem2.ItemType.LNB, new LnbRequirement() { TipoLNB = CableType.WBFibra });
			}
			// Fibra/SAT-TV => Ottico
			else if (Installation2.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipoLNB.Ottico)
			{
				// Any nonzero TypeLNBSelection sets UsaFiltro to true, and TipoLNBOttico is passed
				// as the filter type.
				ctrlLNBWBFibra.SetContext(CurrentDocument, Installation2.ImpiantoWizard.LNBOttico, CatalogItem2.ItemType.LNBOttico,
					new FilterCriteria() { UsaFiltro = Convert.ToBoolean((int)constants.TypeLNBSelection), Tipo = Installation2.ImpiantoWizard.TipoLNBOttico });
			}
			else
			{
				ctrlLNBWBFibra.SetContext(CurrentDocument, Installation2.ImpiantoWizard.LNBWBFibra, CatalogItem2.ItemType.LNB, new LnbRequirement() { TipoLNB = CableType.WBFibra });
			}

			// The handlers are detached at this point, so these loads leave the model untouched.
			spinLivello950.EditValue = Installation2.ImpiantoWizard.LivelloSegnale950;
			spinLivello1350.EditValue = Installation2.ImpiantoWizard.LivelloSegnale1350;
			spinLivello1750.EditValue = Installation2.ImpiantoWizard.LivelloSegnale1750;
			spinLivello2150.EditValue = Installation2.ImpiantoWizard.LivelloSegnale2150;
			spinLivelloSAT950.EditValue = Installation2.ImpiantoWizard.LivelloSegnale290SAT1;
			spinLivelloSAT2150.EditValue = Installation2.ImpiantoWizard.LivelloSegnale2350SAT1;
			// A zero TableMaskHandling leaves the handlers off, so spin edits are shown but never
			// stored; any nonzero value attaches them.
			ControlTableMask(Convert.ToBoolean((int)constants.TableMaskHandling));

			//reset nel caso sia il wizard dalla parabola
			if(CurrentDocument.Impianto.ImpiantoWizard.FirstTimeWizard)
			{
				// On the first pass the spin edits get dish defaults after the stored levels, with
				// the handlers attached, so the defaults are saved.
				SetParabolaIniziale();
				CurrentDocument.Impianto.ImpiantoWizard.FirstTimeWizard = false;
			}
		}

		/// <summary>
		/// Each call adds or removes one subscription per spin edit; two true calls without a false
		/// in between would run every handler twice per change.
		/// </summary>
		private void ControlTableMask(bool switchToTrue)
		{
			if(switchToTrue)
			{
				spinLivello950.EditValueChanged += new EventHandler(spinLivello950_EditValueChanged);
				spinLivello1350.EditValueChanged += new EventHandler(spinLivello1350_EditValueChanged);
				spinLivello1750.EditValueChanged += new EventHandler(spinLivello1750_EditValueChanged);
				spinLivello2150.EditValueChanged += new EventHandler(spinLivello2150_EditValueChanged);
				spinLivelloSAT950.EditValueChanged += new EventHandler(spinLivelloSAT950_EditValueChanged);
				spinLivelloSAT2150.EditValueChanged += new EventHandler(spinLivelloSAT2150_EditValueChanged);
			}
			else
			{
				spinLivello950.EditValueChanged -= new EventHandler(spinLivello950_EditValueChanged);
				spinLivello1350.EditValueChanged -= new EventHandler(spinLivello1350_EditValueChanged);
				spinLivello1750.EditValueChanged -= new EventHandler(spinLivello1750_EditValueChanged);
				spinLivello2150.EditValueChanged -= new EventHandler(spinLivello2150_EditValueChanged);
				spinLivelloSAT950.EditValueChanged -= new EventHandler(spinLivelloSAT950_EditValueChanged);
				spinLivelloSAT2150.EditValueChanged -= new EventHandler(spinLivelloSAT2150_EditValueChanged);
			}
		}

		/// <summary>
		/// Collects every missing item before alerting. Example: a Fibra plant with neither
		/// LNBWBFibra nor Parabola set yields LNBErrMsg, a newline, ParabolaErrMsg, and false; sep
		/// stays empty until the first message, so no newline leads the text.
		/// </summary>
		public override bool ValidatePage()
		{
			bool result = true;
			string err = string.Empty;
			string sep = string.Empty;

			// tipo LNB
			if(Installation2.TipoImpianto == TipoImpiantoFibra.Fibra)
			{
				if(Installation2.ImpiantoWizard.LNBWBFibra == null)// WB
				{
					result = false;
					err += sep + ErrorMessages.LNBErrMsg; ;
					sep = Environment.NewLine;
				}
			}
			else
			{
				if(!Installation2.IsTV)
				{
					if(Installation2.ImpiantoWizard.LNBWBFibra == null)// WB
					{
						result = false;
						err += sep + ErrorMessages.LNBErrMsg; ;
						sep = Environment.NewLine;
					}
				}
				else
				{
					if(Installation2.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipoLNB.Ottico)// ottico
					{
						if(Installation2.ImpiantoWizard.LNBOttico == null)
						{
							result = false;
							err += sep + ErrorMessages.LNBErrMsg; ;
							sep = Environment.NewLine;
						}
					}
					else if(Installation2.ImpiantoWizard.LNBWBFibra == null)// wbfibra/sattv
					{
						result = false;
						err += sep + ErrorMessages.LNBErrMsg; ;
						sep = Environment.NewLine;
					}
				}
			}

			// parabola
			if(Installation2.ImpiantoWizard.Parabola == null)
			{
				result =  false;
				err += sep + ErrorMessages.ParabolaErrMsg; 
				sep = Environment.NewLine;
			}

			// The alert appears only when something failed; a valid page returns true silently.
			if(err.Length > 0)
			{
				Notifier.Alert(err);
			}

			return result;
		}

		/// <summary>
		/// Unlike the LNB rule, this does not look at IsTV: any non-Fibra plant set to Ottico shows
		/// the four-band panel, and other non-Fibra plants show the two-level SAT panel.
		/// </summary>
		private void InitControl()
		{
			// tipo impianto

			if (Installation2.TipoImpianto == TipoImpiantoFibra.Fibra)
			{
				pnlLivelli.Visible = true;
				pnlLivelliSAT.Visible = false;
			}
			else
			{
				if (Installation2.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipoLNB.Ottico)
				{
					pnlLivelli.Visible = true;
					pnlLivelliSAT.Visible = false;
				}
				else
				{
					pnlLivelli.Visible = false;
					pnlLivelliSAT.Visible = true;
				}
			}
		}

		/// <summary>
		/// A null dish leaves every spin edit untouched. The comparisons are inclusive: a diameter
		/// exactly equal to DIAMETER_PARABOLA1 takes the first set, one just above it the second,
		/// and anything above DIAMETER_PARABOLA2 the third.
		/// </summary>
		private void SetParabolaIniziale()
		{
			AntennaSpec parabola = Installation2.ImpiantoWizard.Parabola;

			if(parabola != null)
			{
				// The two SAT levels come from the dish itself through AntennaSpec, while the four
				// band levels come from fixed constants chosen by size.
				spinLivelloSAT950.EditValue = AntennaSpec.GetFactorA(Installation2.ImpiantoWizard.Parabola);
				spinLivelloSAT2150.EditValue = AntennaSpec.GetFactorF(Installation2.ImpiantoWizard.Parabola);

				if(parabola.DiametroNominale <= constants.DIAMETER_PARABOLA1)
				{
					spinLivello950.EditValue = constants.LIVELLO_SEGNALE_PARABOLA1_950;
					spinLivello1350.EditValue = constants.LIVELLO_SEGNALE_PARABOLA1_1350;
					spinLivello1750.EditValue = constants.LIVELLO_SEGNALE_PARABOLA1_1750;
					spinLivello2150.EditValue = constants.LIVELLO_SEGNALE_PARABOLA1_2150;
				}
				else if(parabola.DiametroNominale <= constants.DIAMETER_PARABOLA2) 
				{
					spinLivello950.EditValue = constants.LIVELLO_SEGNALE_PARABOLA2_950;
					spinLivello1350.EditValue = constants.LIVELLO_SEGNALE_PARABOLA2_1350;
					spinLivello1750.EditValue = constants.LIVELLO_SEGNALE_PARABOLA2_1750;
					spinLivello2150.EditValue = constants.LIVELLO_SEGNALE_PARABOLA2_2150;
				}
				else
				{
					spinLivello950.EditValue = constants.LIVELLO_SEGNALE_PARABOLA3_950;
					spinLivello1350.EditValue = constants.LIVELLO_SEGNALE_PARABOLA3_1350;
					spinLivello1750.EditValue = constants.LIVELLO_SEGNALE_PARABOLA3_1750;
					spinLivello2150.EditValue = constants.LIVELLO_SEGNALE_PARABOLA3_2150;
				}
			}
		}

		#endregion


		#region Delegates

		/// <summary>
		/// The LNB picker feeds one of two model slots, chosen with the same rules as SetContext in
		/// InitializePage, or the selection would land in the slot the page does not validate.
		/// </summary>
		private void ctrlLNBWBFibra_SelectedIndexChanged(object sender, ChangedEventArgs e)
		{
			if(CurrentDocument != null)
			{
				if(Installation2.TipoImpianto != TipoImpiantoFibra.Fibra && Installation2.IsTV && Installation2.ImpiantoWizard.FibraSATTVTipoLNB == FibraSATTVTipoLNB.Ottico)
				{
					Installation2.ImpiantoWizard.LNBOttico = ctrlLNBWBFibra.DataElement as OpticalEquipment;
				}
				else
				{
					// A selection of another type becomes null through as, which clears the slot
					// so that ValidatePage reports it.
					Installation2.ImpiantoWizard.LNBWBFibra = ctrlLNBWBFibra.DataElement as LnbSettings;
				}
			}
		}

		/// <summary>
		/// The dish is stored before the reset so the defaults follow the newly chosen one; when
		/// the spin handlers are attached, those defaults are written to the model too.
		/// </summary>
		private void ctrlParabola_SelectedIndexChanged(object sender, ChangedEventArgs e)
		{
			if (CurrentDocument != null)
			{				
				// A selection that is not an AntennaSpec stores null, which ValidatePage then
				// rejects.
				Installation2.ImpiantoWizard.Parabola = ctrlParabola.DataElement as AntennaSpec;
			}

			// reset al valore di default
			SetParabolaIniziale();
		}

		private void spinLivello950_EditValueChanged(object sender, EventArgs e)
		{
			// Value is decimal and the model holds double, hence the cast; the other five handlers
			// follow the same pattern.
			Installation2.ImpiantoWizard.LivelloSegnale950 = (double)spinLivello950.Value;
		}

		private void spinLivello1350_EditValueChanged(object sender, EventArgs e)
		{
			Installation2.ImpiantoWizard.LivelloSegnale1350 = (double)spinLivello1350.Value;
		}

		private void spinLivello1750_EditValueChanged(object sender, EventArgs e)
		{
			Installation2.ImpiantoWizard.LivelloSegnale1750 = (double)spinLivello1750.Value;
		}

		private void spinLivello2150_EditValueChanged(object sender, EventArgs e)
		{
			Installation2.ImpiantoWizard.LivelloSegnale2150 = (double)spinLivello2150.Value;
		}

		private void spinLivelloSAT2150_EditValueChanged(object sender, EventArgs e)
		{
			// spinLivelloSAT2150 feeds LivelloSegnale2350SAT1 and spinLivelloSAT950 feeds
			// LivelloSegnale290SAT1, matching their 2,350 and 0,290 GHz labels.
			Installation2.ImpiantoWizard.LivelloSegnale2350SAT1 = (double)spinLivelloSAT2150.Value;
		}

		private void spinLivelloSAT950_EditValueChanged(object sender, EventArgs e)
		{
			Installation2.ImpiantoWizard.LivelloSegnale290SAT1 = (double)spinLivelloSAT950.Value;
		}

		#endregion


		#region Properties

		public string GetSatHeaderTitle()
		{
			return CaptionStrings.StepComponenti1SATIntestazione;
		}

		public string GetPageTitle()
		{
			return ScenarioSTEP.SecondaPagina;
		}

		/// <summary>
		/// The caption assigned in the constructor.
		/// </summary>
		public string GetPageDescription()
		{
			return stepTitle;
		}

		#endregion
	}
}
