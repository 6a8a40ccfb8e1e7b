/*
 * Keeps a working copy of a satellite amplifier record, amplificatoreSATClone, in step with the
 * editors on the panel. Every handler copies its editor's value into that shared clone and then
 * raises OnModifiedData with true, so the host learns of each pending edit. Changes from the
 * common-data sub-control are forwarded the same way. Turning off the TV input disables the TV
 * gain editors and forces that range to zero. Dispose releases the designer's component container.
 */
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
	public partial class CtrlAmplificatoreSAT : CtrlBaseDataElement
	{
		//----------------------------------------------------------------------------
		private void seMin950_EditValueChanged(object sender, System.EventArgs e)
		{
			// The spin editor's Value is converted to double before it is stored, and only the
			// clone is written.
			amplificatoreSATClone.GuadagnoMinIO1 = (double)seMin950.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seMin2350_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.GuadagnoMinIO2 = (double)seMin2350.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seMin290_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.GuadagnoMinIO1 = (double)seMin290.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void cmbTipologia_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex becomes the enum value by position, so the combo's items must keep the
			// order in which TipologieAmplificatore declares its members. An index of -1, when
			// nothing is selected, gives a value outside the named members.
			amplificatoreSATClone.Tipologia = (DeAmplificatoreSAT.TipologieAmplificatore)cmbTipologia.SelectedIndex;
			RefreshGuadagni();
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
		{
			// The sub-control's change is reported as this control's own, so the host has a single
			// event to listen to.
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seMinTV_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.GuadagnoMinIOTV = (double)seMinTV.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seMaxTV_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.GuadagnoMaxIOTV = (double)seMaxTV.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void cmbIngressoTVPresente_EditValueChanged(object sender, System.EventArgs e)
		{
			// Unboxing EditValue throws if the editor holds null or a value that is not a bool.
			amplificatoreSATClone.IngressoTVPresente = (bool)cmbIngressoTVPresente.EditValue;

			if (amplificatoreSATClone.IngressoTVPresente)
			{
				seMinTV.Enabled = true;
				seMaxTV.Enabled = true;
			}
			else
			{
				seMinTV.Enabled = false;
				seMaxTV.Enabled = false;

				// With no TV input, both gains are set to zero so the disabled editors cannot keep
				// stale values. For example, a 10/20 pair becomes 0/0.
				amplificatoreSATClone.GuadagnoMinIOTV = 0;
				amplificatoreSATClone.GuadagnoMaxIOTV = 0;

				// The handler is detached while the editor is written. Otherwise
				// seMinTV_EditValueChanged would copy the value back and raise an extra
				// ModifiedData; the single notification comes at the end instead.
				seMinTV.EditValueChanged -= new System.EventHandler(this.seMinTV_EditValueChanged);
				seMinTV.EditValue = amplificatoreSATClone.GuadagnoMinIOTV;
				seMinTV.EditValueChanged += new System.EventHandler(this.seMinTV_EditValueChanged);

				seMaxTV.EditValueChanged -= new System.EventHandler(this.seMaxTV_EditValueChanged);
				seMaxTV.EditValue = amplificatoreSATClone.GuadagnoMaxIOTV;
				seMaxTV.EditValueChanged += new System.EventHandler(this.seMaxTV_EditValueChanged);
			}

			// This is raised in both branches, because IngressoTVPresente itself changed even when
			// the TV editors are only re-enabled.
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seUscitaMax_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.UscitaMax = (double)seUscitaMax.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seConsumo_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.Consumo = (double)seConsumo.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void cmbTipoAmplificatore_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// As with Tipologia, the index maps by position onto TipiAmplificatore.
			amplificatoreSATClone.TipoAmplificatore = (DeAmplificatoreSAT.TipiAmplificatore)cmbTipoAmplificatore.SelectedIndex;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void seIngressoMax_EditValueChanged(object sender, System.EventArgs e)
		{
			amplificatoreSATClone.IngressoMax = (double)seIngressoMax.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		private void txtAlimentatore_EditValueChanged(object sender, System.EventArgs e)
		{
			// The text is stored exactly as typed, an empty string included.
			amplificatoreSATClone.Alimentatore = txtAlimentatore.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		//----------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal, while the base
			// Dispose always runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//----------------------------------------------------------------------------
	}
}
