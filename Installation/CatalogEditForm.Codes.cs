/*
 * Edits a set of wizard default values held in `codes`, which every handler here reads or writes.
 * The four load methods split comma-separated code strings from `codes` and bind the matching
 * archive items to grids. Spinner handlers copy each new value straight into `codes`, and the
 * select handlers open a dialog and store the returned item's Codice in `codes` and its brand code
 * in a display field. Confirm and apply-all then copy `codes` into the plant's default data;
 * apply-all also copies it into a second store.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Installation
{
	public partial class CatalogEditForm : BaseForm
	{
		private void LoadFirstGridItems()
		{
			// Each entry is compared exactly with Codice and nothing is trimmed, so "A, B" yields
			// " B", which matches only a code with a leading space; an empty Endpoint yields a
			// single empty entry.
			string[] items = codes.Endpoint.Split( ',' );
			List<CatalogItem2> list = new List<CatalogItem2>();
			foreach ( var item in items )
			{
				Predicate<Accessory> predAccessory = ( Accessory x ) => { return ( x.Codice == item ); };
				// Only accessories are searched for this grid, so a code of any other type adds no
				// row; List.Find returns the first match or null.
				CatalogItem2 obj = ArchiveRegistry.CollectAccessories( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predAccessory );
				if ( obj != null )
				{
					list.Add( obj );
				}
			}

			// Resetting to null first makes the grid release the previous list before the new one
			// is bound.
			firstGrid2.DataSource = null;
			firstGrid2.DataSource = list;
		}

		private void LoadSecondGridItems()
		{
			// Same parsing as LoadFirstGridItems but on Group.
			string[] items = codes.Group.Split( ',' );
			List<CatalogItem2> list = new List<CatalogItem2>();
			foreach ( var item in items )
			{
				// A code is first tried against accessories and only on a miss against optical
				// fibres, so an accessory wins when both share a code; for "A1,F2", with A1 an
				// accessory and F2 a fibre, the grid gets two rows in that order, and an unknown
				// code adds none.
				Predicate<Accessory> predAccessory = ( Accessory x ) => { return ( x.Codice == item ); };
				CatalogItem2 obj = ArchiveRegistry.CollectAccessories( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predAccessory );
				if ( obj != null )
				{
					list.Add( obj );
				}
				else
				{
					Predicate<OpticalFiber> predFiber = ( OpticalFiber x ) => { return ( x.Codice == item ); };
					CatalogItem2 fiber = ArchiveRegistry.CollectOpticalFibers( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predFiber );
					if ( fiber != null )
					{
						list.Add( fiber );
					}
				}
			}

			secondGrid.DataSource = null;
			secondGrid.DataSource = list;
		}

		private void LoadThirdGridItems()
		{
			// Owner codes resolve with the same accessory-then-fibre lookup as Group.
			string[] items = codes.Owner.Split( ',' );
			List<CatalogItem2> list = new List<CatalogItem2>();
			foreach ( var item in items )
			{
				Predicate<Accessory> predAccessory = ( Accessory x ) => { return ( x.Codice == item ); };
				CatalogItem2 obj = ArchiveRegistry.CollectAccessories( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predAccessory );
				if ( obj != null )
				{
					list.Add( obj );
				}
				else
				{
					Predicate<OpticalFiber> predFiber = ( OpticalFiber x ) => { return ( x.Codice == item ); };
					CatalogItem2 fiber = ArchiveRegistry.CollectOpticalFibers( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predFiber );
					if ( fiber != null )
					{
						list.Add( fiber );
					}
				}
			}

			thirdGrid.DataSource = null;
			thirdGrid.DataSource = list;
		}

		private void LoadFourthGridItems()
		{
			// Segment codes use the same lookup; the result is bound to firstGrid, not to
			// firstGrid2, which LoadFirstGridItems fills.
			string[] items = codes.Segment.Split( ',' );
			List<CatalogItem2> list = new List<CatalogItem2>();
			foreach ( var item in items )
			{
				Predicate<Accessory> predAccessory = ( Accessory x ) => { return ( x.Codice == item ); };
				CatalogItem2 obj = ArchiveRegistry.CollectAccessories( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predAccessory );
				if ( obj != null )
				{
					list.Add( obj );
				}
				else
				{
					Predicate<OpticalFiber> predFiber = ( OpticalFiber x ) => { return ( x.Codice == item ); };
					CatalogItem2 fiber = ArchiveRegistry.CollectOpticalFibers( ArchiveEnums.ArchiveOrigin.Program, context ).Find( predFiber );
					if ( fiber != null )
					{
						list.Add( fiber );
					}
				}
			}

			firstGrid.DataSource = null;
			firstGrid.DataSource = list;
		}

		private void OnSlotSpinChanged( object sender, EventArgs e )
		{
			// The cast to int drops any fraction toward zero, so 3.7 would be stored as 3.
			codes.Count = (int)ninthSpin.Value;
		}

		private void OnMaxValueChanged( object sender, EventArgs e )
		{
			// Edits land in `codes` at once; the plant defaults change only when confirm or
			// apply-all copies `codes` over them.
			codes.Range.ValoreMax = (double)maxValueSpin.Value;
		}

		private void OnMinValueChanged( object sender, EventArgs e )
		{
			codes.Range.ValoreMin = (double)eighthSpin.Value;
		}

		private void OnThresholdChanged( object sender, EventArgs e )
		{
			// Same truncating cast as the slot count.
			codes.Limit = (int)sixthSpin.Value;
		}

		private void OnLevelChanged( object sender, EventArgs e )
		{
			codes.Priority = (int)fifthSpin.Value;
		}

		private void OnConfirmClicked( object sender, EventArgs e )
		{
			// Setting DialogResult after the copy closes the form when it is shown modally, so the
			// plant data is already updated when the caller resumes.
			context.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom( codes );
			DialogResult = DialogResult.OK;
		}

		private void OnApplyAllClicked( object sender, EventArgs e )
		{
			context.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom( codes );
			// Apply-all writes the same values into the defaults held by VersionInfo.LicenseStore
			// too, then shows a message read from the packed resources; the dialog stays open.
			VersionInfo.LicenseStore.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom( codes );
			Notifier.Show( ResourceDataReader.ReadPackedString( 112889 ) );
		}

		private void OnResetClicked( object sender, EventArgs e )
		{
			// BindEditors runs after the reset so it works from the restored values.
			codes.ResetToDefaults();
			BindEditors();
		}

		private void OnAssignOpticalLnbClicked( object sender, EventArgs e )
		{
			// Find returns the first entry the predicate accepts; the show call's result is not
			// used, so this handler changes neither `codes` nor any brand field.
			OpticalEquipment data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBOttici.Find( MatchesShipment3 );
			LnbDialogs.ShowLnb( context, data, false );
		}

		private void OnSelectOpticalLnbClicked( object sender, EventArgs e )
		{
			OpticalEquipment data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBOttici.Find( MatchesShipment4 );
			// The dialog returns the item to keep; both assignments below use that returned item,
			// not the one found, so Tooltip and the first brand field stay in step.
			data = LnbDialogs.EditLnb( context, data, null, false );
			codes.Tooltip = data.Codice;
			firstChoice.Codice = GetBrandCode( data );
		}

		private void OnClearOpticalLnbClicked( object sender, EventArgs e )
		{
			OpticalEquipment data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBOttici.Find( MatchesShipment5 );
			LnbDialogs.ShowLnb( context, data, false );
		}

		private void OnSelectSecondOpticalLnbClicked( object sender, EventArgs e )
		{
			OpticalEquipment data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBOttici.Find( MatchesShipment6 );
			// Same pattern as the first optical LNB, storing the code in Placeholder.
			data = LnbDialogs.EditLnb( context, data, null, false );
			codes.Placeholder = data.Codice;
			secondChoice.Codice = GetBrandCode( data );
		}

		private void OnAssignTransmitterClicked( object sender, EventArgs e )
		{
			OpticalPowerSupply data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find( MatchesRefund3 );
			DocumentFinder.ShowTransmitter( context, data, false );
		}

		private void OnSelectTransmitterClicked( object sender, EventArgs e )
		{
			OpticalPowerSupply data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find( MatchesRefund4 );
			// The returned transmitter's code goes into Caption and its brand code into the fourth
			// display field.
			data = DocumentFinder.EditTransmitter( context, data, null, false );
			codes.Caption = data.Codice;
			fourthChoice.Codice = GetBrandCode( data );
		}

		private void OnClearTransmitterClicked( object sender, EventArgs e )
		{
			OpticalPowerSupply data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find( MatchesRefund5 );
			DocumentFinder.ShowTransmitter( context, data, false );
		}

		private void OnSelectSecondTransmitterClicked( object sender, EventArgs e )
		{
			OpticalPowerSupply data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find( MatchesRefund6 );
			// Same pattern for the second transmitter, writing Label.
			data = DocumentFinder.EditTransmitter( context, data, null, false );
			codes.Label = data.Codice;
			secondOpticalTransmitterCode.Codice = GetBrandCode( data );
		}

		private void OnAssignLnbClicked( object sender, EventArgs e )
		{
			LnbSettings data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find( MatchesCustomer3 );
			LnbDialogs2.ShowLnb( context, data, false );
		}

		private void OnSelectLnbClicked( object sender, EventArgs e )
		{
			LnbSettings data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find( MatchesCustomer4 );
			// The selected LNB's code is kept in Description.
			data = LnbDialogs2.SelectLnb( context, data, null, false );
			codes.Description = data.Codice;
			lnbCode.Codice = GetBrandCode( data );
		}

		private void OnAssignDishClicked( object sender, EventArgs e )
		{
			AntennaSpec data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find( MatchesSupplier3 );
			ParabolaDialogs.ShowParabola( context, data, false );
		}

		private void OnSelectDishClicked( object sender, EventArgs e )
		{
			AntennaSpec data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find( MatchesSupplier4 );
			// The edited dish's code is kept in Keywords and its brand code in dishCode.
			data = ParabolaDialogs.EditParabola( context, data, null, false );
			codes.Keywords = data.Codice;
			dishCode.Codice = GetBrandCode( data );
		}

		private void OnAssignOutletClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice4 );
			PresaDialogs.ShowPresa( context, data, false );
		}

		private void OnSelectOutletClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice5 );
			// The UsageFilter limits the dialog to outlets of usage kind PU; the chosen outlet's
			// code is stored in Footer.
			ConnectionPort rlt = PresaDialogs.EditPresa( context, data, new UsageFilter()
			{
				TipoUso = UsageFilter.UsageKind.PU
			}, false );
			data = rlt;
			codes.Footer = data.Codice;
			eighthChoice.Codice = GetBrandCode( data );
		}

		private void OnClearOutletClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice6 );
			PresaDialogs.ShowPresa( context, data, false );
		}

		private void OnSelectSecondOutletClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice7 );
			// Here the filter asks for usage kind D, and the result goes into Header.
			ConnectionPort rlt = PresaDialogs.EditPresa( context, data, new UsageFilter()
			{
				TipoUso = UsageFilter.UsageKind.D
			}, false );
			data = rlt;
			codes.Header = data.Codice;
			secondOutletCode.Codice = GetBrandCode( data );
		}

		private void OnClearSecondOutletClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice8 );
			PresaDialogs.ShowPresa( context, data, false );
		}

		private void OnSelectOutletUsageClicked( object sender, EventArgs e )
		{
			ConnectionPort data = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Prese.Find( MatchesInvoice9 );
			// Usage kind PU again, with the result stored in Template and outletCode.
			ConnectionPort rlt = PresaDialogs.EditPresa( context, data, new UsageFilter()
			{
				TipoUso = UsageFilter.UsageKind.PU
			}, false );
			data = rlt;
			codes.Template = data.Codice;
			outletCode.Codice = GetBrandCode( data );
		}
	}
}
