 /*
  * Edits a Tecnico through a working copy rather than the object itself. SetData keeps the object
  * it receives and clones it, and LoadData fills the editors from that clone with their change
  * handlers detached. Each handler then writes its editor's text into the clone and raises
  * OnModifiedData. Commit calls Copy on the original with the clone, while Rollback calls Copy the
  * other way and reloads the editors. The town field is a lookup bound to the data store when
  * DataStoreManager.CountryVersion is Italian, and a free-text box with an editable province
  * otherwise.
  */
 using System;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Drawing;
 using System.Windows.Forms;

 using DevExpress.XtraEditors;

 using Applicazione.Biz;
 using Applicazione.Global;
 using Applicazione.Language;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.UserControls
{
	/// <summary>
	/// Every override here calls the CtrlBase version first and then works on the tecnico and
	/// tecnicoClone pair. The expected order is SetData, then LoadData, with Commit or Rollback
	/// afterwards. The editor handlers write into whichever clone is current when they run.
	/// </summary>
	public class CtrlTecnico : CtrlBase
	{
		/// <summary>
		/// The object passed to SetData; it is written to only through Commit.
		/// </summary>
		private Tecnico tecnico;
		/// <summary>
		/// The working copy that every editor handler writes into and that LoadData reads from.
		/// </summary>
		private Tecnico tecnicoClone;
		/// <summary>
		/// Created first in InitializeComponent and handed to the pnlCenter constructor. Dispose
		/// releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound to rows that show Nome and use Id as the value. Its DataSource is assigned only in
		/// LoadData's Italian branch, so in other versions it has no rows and stays hidden.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit leComune;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.TextEdit txtTelefono;
		private DevExpress.XtraEditors.TextEdit txtFax;
		private DevExpress.XtraEditors.TextEdit txtCap;
		private DevExpress.XtraEditors.TextEdit txtIndirizzo;
		private DevExpress.XtraEditors.TextEdit txtRagioneSociale;
		private DevExpress.XtraEditors.TextEdit txtNome;
		private DevExpress.XtraEditors.TextEdit txtCognome;
		private DevExpress.XtraEditors.TextEdit txtQualifica;
		/// <summary>
		/// Starts read-only and with TabStop false from the designer. LoadData and ApplyReadOnly
		/// change ReadOnly, but nothing here changes TabStop, so Tab skips the box even when it is
		/// editable.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtProvincia;
		private DevExpress.XtraEditors.TextEdit txtCodiceFiscale;
		private DevExpress.XtraEditors.TextEdit txtPartitaIva;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.SimpleButton btnSalvaTecnico;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txtProvinciaAlbo;
		private DevExpress.XtraEditors.TextEdit txtNumeroIscrizioneAlbo;
		private DevExpress.XtraEditors.ComboBoxEdit cmbAlbo;
		private CtrlHeader ctrlHeader;
		private DevExpress.XtraEditors.DateEdit dtDataDiNascita;
		/// <summary>
		/// Its items are filled once by the constructor and never rebuilt, so if
		/// DataStoreManager.Comuni changes later this instance does not show the change.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cmbLuogoDiNascita;
		private DevExpress.XtraEditors.LabelControl lbLuogoDiNascita;
		private DevExpress.XtraEditors.LabelControl lblDataDiNascita;
		private TitledPanelControl pnlCenter;
		private DevExpress.XtraEditors.SimpleButton btnDelImage;
		private DevExpress.XtraEditors.SimpleButton btnCaricaImmagine;
		private DevExpress.XtraEditors.LabelControl lblLogo;
		/// <summary>
		/// Its 150x150 size is both the limit AddImage checks loaded images against and the target
		/// box passed to ResizeImage.
		/// </summary>
		private DevExpress.XtraEditors.PictureEdit peImmagine;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Shares its spot with leComune. MaxLength 100 caps typed town names in the non-Italian
		/// mode.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtComune;
		private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		/// <summary>
		/// InitializeComponent must run before the scroll size and the birth-place items are set,
		/// because both use controls it creates.
		/// </summary>
		public CtrlTecnico()
		{
			// Created before InitializeComponent, so the handlers have a non-null object to write
			// into even before SetData replaces it with a real clone.
			tecnicoClone = new Tecnico();
			InitializeComponent();
			// Makes the scroll area 130 px taller than the panel; with the designer's 660x570
			// panel this gives a minimum of 660x700.
			scrollableControl.AutoScrollMinSize = new Size(pnlCenter.Width, pnlCenter.Height + 130);

			this.HelpFile = Resources.HelpFiles.CtrlTecnico;
			// Filled once per instance from the data store's town list, whose first entry is empty
			// so the birth place can be cleared.
			this.cmbLuogoDiNascita.Properties.Items.AddRange(GetListaComuni());

			// When Core.IsCyvelia is true, labelControl1 is hidden and five labels take the
			// required-field texts from ResCampi, padded with leading spaces.
			if (Core.IsCyvelia)
			{
				// labelControl1 sits alone at (10, 505), left-aligned and 300 px wide, just above
				// the save button at y=530.
				this.labelControl1.Visible = false;
				// Each label matches its editor by row: labelControl2 sits beside txtCognome,
				// labelControl3 beside txtNome, labelControl14 beside txtPartitaIva, labelControl7
				// beside txtProvincia and labelControl6 beside txtIndirizzo.
				this.labelControl2.Text = "       " + ResCampi.CampoCognomeObbligatorio;
				this.labelControl3.Text = "     " + ResCampi.CampoNomeObbligatorio;
				this.labelControl14.Text = "        " + ResCampi.CampoPartitaIvaObbligatoria;
				this.labelControl7.Text = "            " + ResCampi.CampoProvinciaObbligatoria;
				this.labelControl6.Text = "       " + ResCampi.CampoIndirizzoObbligatorio;
			}
		}

		#region TechPublishControl Members

		/// <summary>
		/// Precondition: obj must be a Tecnico, because "as" yields null for anything else and the
		/// Clone call below would then throw.
		/// </summary>
		public override void SetData(object obj)

		{
			// The base receives obj unchanged, before the cast below.
			base.SetData(obj);
			tecnico = obj as Tecnico;
			// Only the clone is replaced here. The editors keep showing the previous values until
			// LoadData runs.
			tecnicoClone = tecnico.Clone();

		}

		/// <summary>
		/// Call after SetData. The handlers are detached first so that filling the editors does not
		/// write back into the clone or raise DataChanged. Because the designer already attached
		/// each handler once, the remove-then-add pairs keep exactly one subscription per editor
		/// however often this runs.
		/// </summary>
		public override void LoadData()
		{

			base.LoadData();
			
			// This list and the reattach list after LoadImage must name the same editors and
			// handlers. An editor in only the removal list loses its handler, and one in only the
			// add list fires during the load and ends up subscribed twice.
			txtQualifica.EditValueChanged -= new EventHandler(txtQualifica_EditValueChanged);
			txtNome.EditValueChanged -= new EventHandler(txtNome_EditValueChanged);
			txtCognome.EditValueChanged -= new EventHandler(txtCognome_EditValueChanged);
			txtRagioneSociale.EditValueChanged -= new EventHandler(txtRagioneSociale_EditValueChanged);
			txtIndirizzo.EditValueChanged -= new EventHandler(txtIndirizzo_EditValueChanged);
			leComune.EditValueChanged -= new EventHandler(leComune_EditValueChanged);
			txtComune.EditValueChanged -= new System.EventHandler(this.txtComune_EditValueChanged);
			txtProvincia.EditValueChanged -= new EventHandler(txtProvincia_EditValueChanged);
			txtCap.EditValueChanged -= new EventHandler(txtCAP_EditValueChanged);
			txtTelefono.EditValueChanged -= new EventHandler(txtTelefono_EditValueChanged);
			txtFax.EditValueChanged -= new EventHandler(txtFax_EditValueChanged);
			txtEmail.EditValueChanged -= new EventHandler(txtEmail_EditValueChanged);
			txtCodiceFiscale.EditValueChanged -= new EventHandler(txtCodiceFiscale_EditValueChanged);
			txtPartitaIva.EditValueChanged -= new EventHandler(txtPartitaIVA_EditValueChanged);
			cmbAlbo.EditValueChanged -= new EventHandler(cmbAlbo_EditValueChanged);
			txtProvinciaAlbo.EditValueChanged -= new EventHandler(txtProvinciaAlbo_EditValueChanged);
			txtNumeroIscrizioneAlbo.EditValueChanged -= new EventHandler(txtNumeroIscrizioneAlbo_EditValueChanged);
			dtDataDiNascita.EditValueChanged -= new EventHandler(dtDataDiNascita_DateTimeChanged);
			cmbLuogoDiNascita.EditValueChanged -= new System.EventHandler(this.cmbLuogoDiNascita_EditValueChanged);

			// These reads need the clone's Recapito and Contatti to be non-null. A null one throws
			// here and leaves every handler detached.
			txtQualifica.EditValue = tecnicoClone.Qualifica;
			txtNome.EditValue = tecnicoClone.Nome;
			txtCognome.EditValue = tecnicoClone.Cognome;
			txtRagioneSociale.EditValue = tecnicoClone.RagioneSociale;
			txtIndirizzo.EditValue = tecnicoClone.Recapito.Indirizzo;
			txtCap.EditValue = tecnicoClone.Recapito.Cap;
			txtTelefono.EditValue = tecnicoClone.Contatti.NumeroTelefono;
			txtFax.EditValue = tecnicoClone.Contatti.NumeroFax;
			txtEmail.EditValue = tecnicoClone.Contatti.Email;
			txtCodiceFiscale.EditValue = tecnicoClone.CodiceFiscale;
			txtPartitaIva.EditValue = tecnicoClone.PartitaIva;
			// Assigned as a nullable DateTime, so a missing date gives the editor a null value.
			// The handler turns MinValue back into null when the user edits.
			dtDataDiNascita.EditValue = tecnicoClone.DataDiNascita;
			cmbLuogoDiNascita.EditValue = tecnicoClone.LuogoDiNascita;
			// Albo, ProvinciaAlbo and NumeroIscrizioneAlbo load unchanged. No items are added to
			// cmbAlbo in this class, so it acts as a free-text box with a drop button.
			cmbAlbo.EditValue = tecnicoClone.Albo;
			txtProvinciaAlbo.EditValue = tecnicoClone.ProvinciaAlbo;
			txtNumeroIscrizioneAlbo.EditValue = tecnicoClone.NumeroIscrizioneAlbo;

			// In the Italian version the province is derived from the chosen town and cannot be
			// typed. Other versions store town and province as plain text.
			if (Global.Core.CountryVersion == Global.Core.CountriesVersions.Italian)
			{
				// Rebound on every load before EditValue is set, so the code below is matched
				// against the fresh rows.
				leComune.Properties.DataSource = DataStoreManager.GetListaComuni(tecnicoClone.Recapito.CodiceComune);
				// Set while leComune's handler is detached, so the province is filled in
				// explicitly below instead of by leComune_EditValueChanged.
				leComune.EditValue = tecnicoClone.Recapito.CodiceComune;
				// GetComune can return null for a code it does not know, and the check below
				// handles that case.
				Common.Comune cm = DataStoreManager.GetComune(this.tecnicoClone.Recapito.CodiceComune);
				if (cm != null)
				{
					txtProvincia.EditValue = cm.Provincia;
				}
				else
				{
					// An unknown or empty town code shows an empty province rather than leaving
					// the previous record's value.
					txtProvincia.EditValue = string.Empty;
				}

				// Both editors sit at (150, 264), so exactly one of them is made visible.
				leComune.Visible = true;
				txtComune.Visible = false;
				txtProvincia.Properties.ReadOnly = true;
			}
			else
			{
				// CodiceComune is neither shown nor changed in this branch, so a code already in
				// the clone is kept through edits of the free-text town.
				txtComune.EditValue = tecnicoClone.Recapito.Comune;
              	txtProvincia.EditValue = tecnicoClone.Recapito.Provincia;

				leComune.Visible = false;
				txtComune.Visible = true;
				txtProvincia.Properties.ReadOnly = false;
			}
			// Runs before the handlers are reattached. Image display does not go through any of
			// them.
			LoadImage();

			// Reattached only after the editors, the town pair and the image are all set. The
			// user's next change is therefore the first one written back.
			txtQualifica.EditValueChanged += new EventHandler(txtQualifica_EditValueChanged);
			txtNome.EditValueChanged += new EventHandler(txtNome_EditValueChanged);
			txtCognome.EditValueChanged += new EventHandler(txtCognome_EditValueChanged);
			txtRagioneSociale.EditValueChanged += new EventHandler(txtRagioneSociale_EditValueChanged);
			txtIndirizzo.EditValueChanged += new EventHandler(txtIndirizzo_EditValueChanged);
			leComune.EditValueChanged += new EventHandler(leComune_EditValueChanged);
			txtComune.EditValueChanged += new System.EventHandler(this.txtComune_EditValueChanged);
			txtProvincia.EditValueChanged += new EventHandler(txtProvincia_EditValueChanged);
			txtCap.EditValueChanged += new EventHandler(txtCAP_EditValueChanged);
			txtTelefono.EditValueChanged += new EventHandler(txtTelefono_EditValueChanged);
			txtFax.EditValueChanged += new EventHandler(txtFax_EditValueChanged);
			txtEmail.EditValueChanged += new EventHandler(txtEmail_EditValueChanged);
			txtCodiceFiscale.EditValueChanged += new EventHandler(txtCodiceFiscale_EditValueChanged);
			txtPartitaIva.EditValueChanged+= new EventHandler(txtPartitaIVA_EditValueChanged);
			cmbAlbo.EditValueChanged += new EventHandler(cmbAlbo_EditValueChanged);
			txtProvinciaAlbo.EditValueChanged += new EventHandler(txtProvinciaAlbo_EditValueChanged);
			txtNumeroIscrizioneAlbo.EditValueChanged += new EventHandler(txtNumeroIscrizioneAlbo_EditValueChanged);
			dtDataDiNascita.EditValueChanged += new EventHandler(dtDataDiNascita_DateTimeChanged);
			cmbLuogoDiNascita.EditValueChanged += new System.EventHandler(this.cmbLuogoDiNascita_EditValueChanged);
		}

		/// <summary>
		/// Does not save anything by itself; btnSalvaTecnico_Click follows it with
		/// RegistryManager.SaveTecnico.
		/// </summary>
		public override void Commit()
		{
			// Requires SetData to have run, since tecnico is assigned only there.
			base.Commit();
			// Values flow from the clone into the original. The clone object itself stays the
			// working copy for further edits.
			tecnico.Copy(tecnicoClone);
		}

		public override void Rollback()
		{
			base.Rollback();
			// The reverse copy discards every pending edit in the clone, the image included, and
			// brings back the original's values.
			tecnicoClone.Copy(tecnico);
			// Reloading is needed so the editors show the restored values. Because LoadData
			// detaches the handlers, the reload raises no DataChanged.
			this.LoadData();
		}

		protected override void ApplyReadOnly()
		{
			base.ApplyReadOnly();
			// LoadData also sets this flag according to the country version, so the province's
			// state is whichever of the two ran last.
			this.txtProvincia.Properties.ReadOnly = true;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Keeps the delete button enabled only while the clone holds an image.
		/// </summary>
		private void LoadImage()
		{
			// On null the box is emptied too, so a reload after Rollback clears a logo that the
			// original never had.
			if (tecnicoClone.Immagine != null)
			{
				peImmagine.Image = tecnicoClone.Immagine;
				btnDelImage.Enabled = true;
			}
			else
			{
				peImmagine.Image = null;
				btnDelImage.Enabled = false;
			}
		}

		/// <summary>
		/// Changes nothing unless the user answers Yes. The removal touches only the clone, so
		/// Rollback can bring the logo back.
		/// </summary>
		private void DelImage()
		{
			if (MessageManager.ShowQuestionBox(ResQuestions.EliminareLogo) == DialogResult.Yes)
			{
				tecnicoClone.Immagine = null;
				this.LoadImage();
				OnModifiedData(new ModifiedDataEventArgs(true));
			}
		}

		/// <summary>
		/// An existing logo is replaced only if the user does not answer No. Any other answer goes
		/// on to the file dialog.
		/// </summary>
		private void AddImage()
		{
			// Only a clone that already holds a logo triggers the replace question. An empty one
			// goes straight to the dialog.
			if (tecnicoClone.Immagine != null)
			{
				if (MessageManager.ShowQuestionBox(ResQuestions.SostituireLogo) == DialogResult.No)
				{
					return;
				}
			}

			// Filter and title are set from the resource strings on every call, on the single
			// dialog instance that the designer creates.
			openFileDialog.Filter = ResStringhe.FiltroImmagini;
			openFileDialog.Title = ResStringhe.SelezioneImmagine;
			// Cleared so the dialog does not open with the previously chosen file.
			openFileDialog.FileName = string.Empty;
			// Cancelling the dialog leaves the clone unchanged and raises no ModifiedData.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// A file that GDI+ cannot read makes Image.FromFile throw, which leaves the method
				// before the clone is touched.
				Image img = Image.FromFile(openFileDialog.FileName);

				// Only images larger than the 150x150 picture box in either dimension are scaled
				// down. Smaller ones are kept at their own size.
				if (img.Width > peImmagine.Width || img.Height > peImmagine.Height)
				{
					// Example: a 300x100 file is wider than 150 px, so ResizeImage takes min(0.5,
					// 1.5) = 0.5 and returns 150x50.
					Image resized = ResizeImage(img, peImmagine.Size);
					// The resized Bitmap has already been drawn from img, so the source can be
					// disposed and only the copy is kept.
					img.Dispose();
					img = resized;
				}

				// Assigned before LoadImage so that the picture box and the delete button reflect
				// the new logo.
				tecnicoClone.Immagine = img;
				this.LoadImage();

				OnModifiedData(new ModifiedDataEventArgs(true));				
			}
		}

		/// <summary>
		/// Picks the smaller of the width and height ratios so the image keeps its aspect ratio and
		/// fits both sides. Example: 600x300 into 150x150 gives ratios 0.25 and 0.5, so 0.25 is
		/// used and the result is 150x75. Sizes are truncated by the int casts, so a very thin
		/// image can end up with a side of 0, which the Bitmap constructor rejects.
		/// </summary>
		private static Image ResizeImage(Image imgToResize, Size size)
		{
			int sourceWidth = imgToResize.Width;
			int sourceHeight = imgToResize.Height;

			// The float cast avoids integer division: in ints, 150/600 would give 0 instead of
			// 0.25.
			float nPercentW = (size.Width / (float)sourceWidth);
			float nPercentH = (size.Height / (float)sourceHeight);

			float nPercent;

			// When the ratios are equal the width ratio is used, which gives the same size either
			// way.
			if (nPercentH < nPercentW)
			{
				nPercent = nPercentH;
			}
			else
			{
				nPercent = nPercentW;
			}

			// The casts truncate toward zero, so neither side can exceed the target box.
			int destWidth = (int)(sourceWidth * nPercent);
			int destHeight = (int)(sourceHeight * nPercent);

			Bitmap b = new Bitmap(destWidth, destHeight);

			Graphics g = Graphics.FromImage(b);

			// Bicubic interpolation gives a smoother result when shrinking a large logo.
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
			// The Graphics is released before returning. The caller owns the returned Bitmap,
			// which AddImage stores in the clone.
			g.Dispose();

			return b;
		}

		/// <summary>
		/// Returns one more entry than there are towns: index 0 is the empty choice and town i sits
		/// at i + 1. Three towns give four entries.
		/// </summary>
		private string[] GetListaComuni()
		{
			string[] result = new string[DataStoreManager.Comuni.Count + 1];
			result[0] = string.Empty;
			for (int i = 0; i < DataStoreManager.Comuni.Count; i++)
			{
				// Only each town's Nome is kept, so the birth place is stored as a name, whereas
				// leComune stores the town's Id.
				result[(i + 1)] = DataStoreManager.Comuni[i].Nome;
			}
			return result;
		}

		#endregion

		#region Control Eventhandler

		private void btnDelImage_Click(object sender, EventArgs e)
		{
			this.DelImage();
		}

		private void btnAddImage_Click(object sender, EventArgs e)
		{
			this.AddImage();
		}

		/// <summary>
		/// Each of these handlers copies the editor's Text into the matching clone field and flags
		/// the data as changed. The original stays untouched until Commit.
		/// </summary>
		private void txtNome_EditValueChanged(object sender, EventArgs e)
		{
			// Each handler reads Text rather than EditValue, so the clone always receives the
			// displayed string.
			tecnicoClone.Nome = this.txtNome.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtCognome_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Cognome = this.txtCognome.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtQualifica_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Qualifica = this.txtQualifica.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtRagioneSociale_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.RagioneSociale = this.txtRagioneSociale.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtCodiceFiscale_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.CodiceFiscale = this.txtCodiceFiscale.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtPartitaIVA_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.PartitaIva = this.txtPartitaIva.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtIndirizzo_EditValueChanged(object sender, EventArgs e)
		{
			// Address and contact fields are written in place on the clone's Recapito and Contatti
			// objects.
			tecnicoClone.Recapito.Indirizzo = this.txtIndirizzo.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// The lookup's value member is the town Id, so EditValue is a code. A known town
		/// overwrites the clone's name, province and code from the data store's record. An unknown
		/// one clears name and province but keeps the code taken from the editor.
		/// </summary>
		private void leComune_EditValueChanged(object sender, EventArgs e)
		{
			// The cast needs string Ids. A cleared lookup has a null EditValue, which casts to
			// null without error.
			this.tecnicoClone.Recapito.CodiceComune = (string)this.leComune.EditValue;
			Common.Comune cm = DataStoreManager.GetComune(this.tecnicoClone.Recapito.CodiceComune);
			if (cm != null)
			{
				// Setting this also runs txtProvincia_EditValueChanged, which writes the same
				// province into the clone and raises DataChanged a second time.
				txtProvincia.EditValue = cm.Provincia;
				// Comune, Provincia and CodiceComune are set together from one record, so the
				// three always describe the same town.
				tecnicoClone.Recapito.Comune = cm.Nome;
				tecnicoClone.Recapito.Provincia = cm.Provincia;
				tecnicoClone.Recapito.CodiceComune = cm.Id;
			}
			else
			{
				// This also runs txtProvincia_EditValueChanged, which stores the empty Text before
				// the line below does the same.
				txtProvincia.EditValue = string.Empty;
				tecnicoClone.Recapito.Comune = string.Empty;
				tecnicoClone.Recapito.Provincia = string.Empty;
			}
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Attached in both country modes, although the box is visible only outside the Italian
		/// version.
		/// </summary>
		private void txtComune_EditValueChanged(object sender, System.EventArgs e)
		{
			// Stores only the name. In this mode Provincia comes from txtProvincia, and
			// CodiceComune is left as it was.
			tecnicoClone.Recapito.Comune = this.txtComune.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Runs for typed input and also when leComune_EditValueChanged fills in the province from
		/// the chosen town.
		/// </summary>
		private void txtProvincia_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Recapito.Provincia = this.txtProvincia.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		private void txtCAP_EditValueChanged(object sender, EventArgs e)
		{
			// Cap is free text of up to 20 characters, the designer's MaxLength for txtCap.
			tecnicoClone.Recapito.Cap = this.txtCap.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}	

		private void txtTelefono_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Contatti.NumeroTelefono = this.txtTelefono.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtFax_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Contatti.NumeroFax = this.txtFax.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtEmail_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Contatti.Email = this.txtEmail.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Only a Yes answer saves. Commit runs first so the original matches the clone that
		/// RegistryManager stores as the default technician.
		/// </summary>
		private void btnSalvaTecnico_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes returns without committing or saving, so the original
			// stays unchanged.
			if (MessageManager.ShowQuestionBox(ResQuestions.MessaggioSalvataggioTecnicoDefault)
				== DialogResult.Yes)
			{
				this.Commit();
				// The clone stays the working copy after the save, so later edits keep going into
				// it and need another Commit to reach the original.
				RegistryManager.SaveTecnico(this.tecnicoClone);
			}
		}

		private void cmbAlbo_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.Albo = this.cmbAlbo.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtProvinciaAlbo_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.ProvinciaAlbo = this.txtProvinciaAlbo.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void txtNumeroIscrizioneAlbo_EditValueChanged(object sender, EventArgs e)
		{
			tecnicoClone.NumeroIscrizioneAlbo = this.txtNumeroIscrizioneAlbo.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		
		/// <summary>
		/// DateTime.MinValue from the editor is treated as "no date" and stored as null. The
		/// designer wires this handler to EditValueChanged, and LoadData detaches and reattaches
		/// it on that same event.
		/// </summary>
		private void dtDataDiNascita_DateTimeChanged(object sender, EventArgs e)
		{
			// DateTime is read instead of EditValue so the value is always a DateTime. MinValue is
			// the only value mapped to null.
			tecnicoClone.DataDiNascita = dtDataDiNascita.DateTime == DateTime.MinValue ?
			default(DateTime?) : dtDataDiNascita.DateTime;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		
		/// <summary>
		/// The text editor is disabled in the designer, so only an entry from GetListaComuni,
		/// including the empty first one, can be stored.
		/// </summary>
		private void cmbLuogoDiNascita_EditValueChanged(object sender, EventArgs e)
		{
			// Picking the first, empty entry stores an empty string, not null.
			tecnicoClone.LuogoDiNascita = cmbLuogoDiNascita.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Disposes the designer's component container, which owns pnlCenter, before the base class
		/// cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null only if InitializeComponent never ran. The check avoids a
			// NullReferenceException in that case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so both style controllers exist when
		/// InitializeComponent begins their initialization and assigns them to the controls.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// It also styles btnDelImage, while btnCaricaImmagine next to it uses styleControllerEdit.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Labels sit at x=10, 130 px wide and right-aligned, and editors at x=150, in rows 26 px
		/// apart from y=30. leComune and txtComune share the spot at (150, 264), and LoadData shows
		/// only one of them. Change handlers are attached here too, which LoadData relies on when
		/// it detaches and reattaches them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtQualifica = new DevExpress.XtraEditors.TextEdit();
			this.leComune = new DevExpress.XtraEditors.LookUpEdit();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
			this.txtFax = new DevExpress.XtraEditors.TextEdit();
			this.txtCap = new DevExpress.XtraEditors.TextEdit();
			this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
			this.txtRagioneSociale = new DevExpress.XtraEditors.TextEdit();
			this.txtNome = new DevExpress.XtraEditors.TextEdit();
			this.txtCognome = new DevExpress.XtraEditors.TextEdit();
			this.cmbAlbo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtProvinciaAlbo = new DevExpress.XtraEditors.TextEdit();
			this.txtNumeroIscrizioneAlbo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txtCodiceFiscale = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.pnlCenter = new TitledPanelControl(this.components);
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnSalvaTecnico = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelImage = new DevExpress.XtraEditors.SimpleButton();
			this.btnCaricaImmagine = new DevExpress.XtraEditors.SimpleButton();
			this.lblLogo = new DevExpress.XtraEditors.LabelControl();
			this.peImmagine = new DevExpress.XtraEditors.PictureEdit();
			this.dtDataDiNascita = new DevExpress.XtraEditors.DateEdit();
			this.cmbLuogoDiNascita = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lbLuogoDiNascita = new DevExpress.XtraEditors.LabelControl();
			this.lblDataDiNascita = new DevExpress.XtraEditors.LabelControl();
			this.txtComune = new DevExpress.XtraEditors.TextEdit();
			this.ctrlHeader = new CtrlHeader();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQualifica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCap.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlbo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinciaAlbo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroIscrizioneAlbo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.peImmagine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLuogoDiNascita.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComune.Properties)).BeginInit();
			this.scrollableControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// txtQualifica
			// 
			this.txtQualifica.EditValue = "";
			this.txtQualifica.Location = new System.Drawing.Point(150, 30);
			this.txtQualifica.Name = "txtQualifica";
			this.txtQualifica.Properties.MaxLength = 100;
			this.txtQualifica.Size = new System.Drawing.Size(300, 20);
			this.txtQualifica.StyleController = this.styleControllerEdit;
			this.txtQualifica.TabIndex = 0;
			this.txtQualifica.EditValueChanged += new System.EventHandler(this.txtQualifica_EditValueChanged);
			// 
			// leComune
			// 
			this.leComune.Location = new System.Drawing.Point(150, 264);
			this.leComune.Name = "leComune";
			this.leComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leComune.Properties.DisplayMember = "Nome";
			this.leComune.Properties.NullText = "";
			this.leComune.Properties.PopupWidth = 300;
			this.leComune.Properties.ValueMember = "Id";
			this.leComune.Size = new System.Drawing.Size(300, 20);
			this.leComune.StyleController = this.styleControllerEdit;
			this.leComune.TabIndex = 9;
			this.leComune.EditValueChanged += new System.EventHandler(this.leComune_EditValueChanged);
			// 
			// txtEmail
			// 
			this.txtEmail.EditValue = "";
			this.txtEmail.Location = new System.Drawing.Point(150, 394);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.MaxLength = 100;
			this.txtEmail.Size = new System.Drawing.Size(300, 20);
			this.txtEmail.StyleController = this.styleControllerEdit;
			this.txtEmail.TabIndex = 15;
			this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
			// 
			// txtTelefono
			// 
			this.txtTelefono.EditValue = "";
			this.txtTelefono.Location = new System.Drawing.Point(150, 342);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Properties.MaxLength = 50;
			this.txtTelefono.Size = new System.Drawing.Size(300, 20);
			this.txtTelefono.StyleController = this.styleControllerEdit;
			this.txtTelefono.TabIndex = 13;
			this.txtTelefono.EditValueChanged += new System.EventHandler(this.txtTelefono_EditValueChanged);
			// 
			// txtFax
			// 
			this.txtFax.EditValue = "";
			this.txtFax.Location = new System.Drawing.Point(150, 368);
			this.txtFax.Name = "txtFax";
			this.txtFax.Properties.MaxLength = 50;
			this.txtFax.Size = new System.Drawing.Size(300, 20);
			this.txtFax.StyleController = this.styleControllerEdit;
			this.txtFax.TabIndex = 14;
			this.txtFax.EditValueChanged += new System.EventHandler(this.txtFax_EditValueChanged);
			// 
			// txtCap
			// 
			this.txtCap.EditValue = "";
			this.txtCap.Location = new System.Drawing.Point(150, 316);
			this.txtCap.Name = "txtCap";
			this.txtCap.Properties.MaxLength = 20;
			this.txtCap.Size = new System.Drawing.Size(100, 20);
			this.txtCap.StyleController = this.styleControllerEdit;
			this.txtCap.TabIndex = 12;
			this.txtCap.EditValueChanged += new System.EventHandler(this.txtCAP_EditValueChanged);
			// 
			// txtIndirizzo
			// 
			this.txtIndirizzo.EditValue = "";
			this.txtIndirizzo.Location = new System.Drawing.Point(150, 238);
			this.txtIndirizzo.Name = "txtIndirizzo";
			this.txtIndirizzo.Properties.MaxLength = 100;
			this.txtIndirizzo.Size = new System.Drawing.Size(300, 20);
			this.txtIndirizzo.StyleController = this.styleControllerEdit;
			this.txtIndirizzo.TabIndex = 8;
			this.txtIndirizzo.EditValueChanged += new System.EventHandler(this.txtIndirizzo_EditValueChanged);
			// 
			// txtRagioneSociale
			// 
			this.txtRagioneSociale.EditValue = "";
			this.txtRagioneSociale.Location = new System.Drawing.Point(150, 108);
			this.txtRagioneSociale.Name = "txtRagioneSociale";
			this.txtRagioneSociale.Properties.MaxLength = 100;
			this.txtRagioneSociale.Size = new System.Drawing.Size(300, 20);
			this.txtRagioneSociale.StyleController = this.styleControllerEdit;
			this.txtRagioneSociale.TabIndex = 3;
			this.txtRagioneSociale.EditValueChanged += new System.EventHandler(this.txtRagioneSociale_EditValueChanged);
			// 
			// txtNome
			// 
			this.txtNome.EditValue = "";
			this.txtNome.Location = new System.Drawing.Point(150, 82);
			this.txtNome.Name = "txtNome";
			this.txtNome.Properties.MaxLength = 100;
			this.txtNome.Size = new System.Drawing.Size(300, 20);
			this.txtNome.StyleController = this.styleControllerEdit;
			this.txtNome.TabIndex = 2;
			this.txtNome.EditValueChanged += new System.EventHandler(this.txtNome_EditValueChanged);
			// 
			// txtCognome
			// 
			this.txtCognome.EditValue = "";
			this.txtCognome.Location = new System.Drawing.Point(150, 56);
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.Properties.MaxLength = 100;
			this.txtCognome.Size = new System.Drawing.Size(300, 20);
			this.txtCognome.StyleController = this.styleControllerEdit;
			this.txtCognome.TabIndex = 1;
			this.txtCognome.EditValueChanged += new System.EventHandler(this.txtCognome_EditValueChanged);
			// 
			// cmbAlbo
			// 
			this.cmbAlbo.Location = new System.Drawing.Point(150, 420);
			this.cmbAlbo.Name = "cmbAlbo";
			this.cmbAlbo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbAlbo.Properties.MaxLength = 100;
			this.cmbAlbo.Size = new System.Drawing.Size(300, 20);
			this.cmbAlbo.StyleController = this.styleControllerEdit;
			this.cmbAlbo.TabIndex = 16;
			this.cmbAlbo.EditValueChanged += new System.EventHandler(this.cmbAlbo_EditValueChanged);
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Options.UseTextOptions = true;
			this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl10.Location = new System.Drawing.Point(10, 423);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(130, 13);
			this.labelControl10.StyleController = this.styleControllerLabel;
			this.labelControl10.TabIndex = 40;
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Options.UseTextOptions = true;
			this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Location = new System.Drawing.Point(10, 449);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(130, 13);
			this.labelControl11.StyleController = this.styleControllerLabel;
			this.labelControl11.TabIndex = 41;
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Options.UseTextOptions = true;
			this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.Location = new System.Drawing.Point(10, 475);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(130, 13);
			this.labelControl12.StyleController = this.styleControllerLabel;
			this.labelControl12.TabIndex = 42;
			// 
			// txtProvinciaAlbo
			// 
			this.txtProvinciaAlbo.EditValue = "";
			this.txtProvinciaAlbo.Location = new System.Drawing.Point(150, 446);
			this.txtProvinciaAlbo.Name = "txtProvinciaAlbo";
			this.txtProvinciaAlbo.Properties.MaxLength = 50;
			this.txtProvinciaAlbo.Size = new System.Drawing.Size(300, 20);
			this.txtProvinciaAlbo.StyleController = this.styleControllerEdit;
			this.txtProvinciaAlbo.TabIndex = 17;
			this.txtProvinciaAlbo.EditValueChanged += new System.EventHandler(this.txtProvinciaAlbo_EditValueChanged);
			// 
			// txtNumeroIscrizioneAlbo
			// 
			this.txtNumeroIscrizioneAlbo.EditValue = "";
			this.txtNumeroIscrizioneAlbo.Location = new System.Drawing.Point(150, 472);
			this.txtNumeroIscrizioneAlbo.Name = "txtNumeroIscrizioneAlbo";
			this.txtNumeroIscrizioneAlbo.Properties.MaxLength = 50;
			this.txtNumeroIscrizioneAlbo.Size = new System.Drawing.Size(300, 20);
			this.txtNumeroIscrizioneAlbo.StyleController = this.styleControllerEdit;
			this.txtNumeroIscrizioneAlbo.TabIndex = 18;
			this.txtNumeroIscrizioneAlbo.EditValueChanged += new System.EventHandler(this.txtNumeroIscrizioneAlbo_EditValueChanged);
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Options.UseTextOptions = true;
			this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl17.Location = new System.Drawing.Point(10, 345);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(130, 13);
			this.labelControl17.StyleController = this.styleControllerLabel;
			this.labelControl17.TabIndex = 36;
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Options.UseTextOptions = true;
			this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl18.Location = new System.Drawing.Point(10, 371);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(130, 13);
			this.labelControl18.StyleController = this.styleControllerLabel;
			this.labelControl18.TabIndex = 37;
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(10, 163);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(130, 13);
			this.labelControl14.StyleController = this.styleControllerLabel;
			this.labelControl14.TabIndex = 29;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(10, 33);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(130, 13);
			this.labelControl9.StyleController = this.styleControllerLabel;
			this.labelControl9.TabIndex = 24;
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(10, 319);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(130, 13);
			this.labelControl16.StyleController = this.styleControllerLabel;
			this.labelControl16.TabIndex = 35;
			// 
			// txtCodiceFiscale
			// 
			this.txtCodiceFiscale.EditValue = "";
			this.txtCodiceFiscale.Location = new System.Drawing.Point(150, 134);
			this.txtCodiceFiscale.Name = "txtCodiceFiscale";
			this.txtCodiceFiscale.Properties.MaxLength = 50;
			this.txtCodiceFiscale.Size = new System.Drawing.Size(300, 20);
			this.txtCodiceFiscale.StyleController = this.styleControllerEdit;
			this.txtCodiceFiscale.TabIndex = 4;
			this.txtCodiceFiscale.EditValueChanged += new System.EventHandler(this.txtCodiceFiscale_EditValueChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(10, 241);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(130, 13);
			this.labelControl6.StyleController = this.styleControllerLabel;
			this.labelControl6.TabIndex = 32;
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(10, 137);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(130, 13);
			this.labelControl5.StyleController = this.styleControllerLabel;
			this.labelControl5.TabIndex = 28;
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(10, 293);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(130, 13);
			this.labelControl7.StyleController = this.styleControllerLabel;
			this.labelControl7.TabIndex = 34;
			// 
			// txtPartitaIva
			// 
			this.txtPartitaIva.EditValue = "";
			this.txtPartitaIva.Location = new System.Drawing.Point(150, 160);
			this.txtPartitaIva.Name = "txtPartitaIva";
			this.txtPartitaIva.Properties.MaxLength = 50;
			this.txtPartitaIva.Size = new System.Drawing.Size(300, 20);
			this.txtPartitaIva.StyleController = this.styleControllerEdit;
			this.txtPartitaIva.TabIndex = 5;
			this.txtPartitaIva.EditValueChanged += new System.EventHandler(this.txtPartitaIVA_EditValueChanged);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(10, 267);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(130, 13);
			this.labelControl8.StyleController = this.styleControllerLabel;
			this.labelControl8.TabIndex = 33;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(10, 111);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(130, 13);
			this.labelControl4.StyleController = this.styleControllerLabel;
			this.labelControl4.TabIndex = 27;
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Options.UseTextOptions = true;
			this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl22.Location = new System.Drawing.Point(10, 397);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(130, 13);
			this.labelControl22.StyleController = this.styleControllerLabel;
			this.labelControl22.TabIndex = 38;
			// 
			// txtProvincia
			// 
			this.txtProvincia.EditValue = "";
			this.txtProvincia.Location = new System.Drawing.Point(150, 290);
			this.txtProvincia.Name = "txtProvincia";
			this.txtProvincia.Properties.MaxLength = 50;
			this.txtProvincia.Properties.ReadOnly = true;
			this.txtProvincia.Size = new System.Drawing.Size(100, 20);
			this.txtProvincia.StyleController = this.styleControllerEdit;
			this.txtProvincia.TabIndex = 11;
			this.txtProvincia.TabStop = false;
			this.txtProvincia.EditValueChanged += new System.EventHandler(this.txtProvincia_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(10, 85);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(130, 13);
			this.labelControl3.StyleController = this.styleControllerLabel;
			this.labelControl3.TabIndex = 26;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(10, 59);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(130, 13);
			this.labelControl2.StyleController = this.styleControllerLabel;
			this.labelControl2.TabIndex = 25;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCenter.Controls.Add(this.labelControl1);
			this.pnlCenter.Controls.Add(this.btnSalvaTecnico);
			this.pnlCenter.Controls.Add(this.btnDelImage);
			this.pnlCenter.Controls.Add(this.btnCaricaImmagine);
			this.pnlCenter.Controls.Add(this.lblLogo);
			this.pnlCenter.Controls.Add(this.peImmagine);
			this.pnlCenter.Controls.Add(this.dtDataDiNascita);
			this.pnlCenter.Controls.Add(this.cmbLuogoDiNascita);
			this.pnlCenter.Controls.Add(this.lbLuogoDiNascita);
			this.pnlCenter.Controls.Add(this.txtQualifica);
			this.pnlCenter.Controls.Add(this.lblDataDiNascita);
			this.pnlCenter.Controls.Add(this.txtCap);
			this.pnlCenter.Controls.Add(this.cmbAlbo);
			this.pnlCenter.Controls.Add(this.txtIndirizzo);
			this.pnlCenter.Controls.Add(this.labelControl10);
			this.pnlCenter.Controls.Add(this.txtRagioneSociale);
			this.pnlCenter.Controls.Add(this.labelControl11);
			this.pnlCenter.Controls.Add(this.txtFax);
			this.pnlCenter.Controls.Add(this.labelControl12);
			this.pnlCenter.Controls.Add(this.txtTelefono);
			this.pnlCenter.Controls.Add(this.txtProvinciaAlbo);
			this.pnlCenter.Controls.Add(this.txtNome);
			this.pnlCenter.Controls.Add(this.txtNumeroIscrizioneAlbo);
			this.pnlCenter.Controls.Add(this.txtEmail);
			this.pnlCenter.Controls.Add(this.labelControl17);
			this.pnlCenter.Controls.Add(this.labelControl2);
			this.pnlCenter.Controls.Add(this.labelControl18);
			this.pnlCenter.Controls.Add(this.txtCognome);
			this.pnlCenter.Controls.Add(this.labelControl14);
			this.pnlCenter.Controls.Add(this.labelControl3);
			this.pnlCenter.Controls.Add(this.labelControl9);
			this.pnlCenter.Controls.Add(this.leComune);
			this.pnlCenter.Controls.Add(this.labelControl16);
			this.pnlCenter.Controls.Add(this.txtProvincia);
			this.pnlCenter.Controls.Add(this.txtCodiceFiscale);
			this.pnlCenter.Controls.Add(this.labelControl22);
			this.pnlCenter.Controls.Add(this.labelControl6);
			this.pnlCenter.Controls.Add(this.labelControl4);
			this.pnlCenter.Controls.Add(this.labelControl5);
			this.pnlCenter.Controls.Add(this.labelControl8);
			this.pnlCenter.Controls.Add(this.labelControl7);
			this.pnlCenter.Controls.Add(this.txtPartitaIva);
			this.pnlCenter.Controls.Add(this.txtComune);
			this.pnlCenter.Location = new System.Drawing.Point(10, 10);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.PanelLineStyleController = null;
			this.pnlCenter.Size = new System.Drawing.Size(660, 570);
			this.pnlCenter.TabIndex = 0;
			this.pnlCenter.TitleStyleController = null;
			this.pnlCenter.UseDefaultStyle = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(10, 505);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(300, 13);
			this.labelControl1.StyleController = this.styleControllerLabel;
			this.labelControl1.TabIndex = 48;
			// 
			// btnSalvaTecnico
			// 
			this.btnSalvaTecnico.ImageOptions.Image = Properties.ResMainMenu.Salva;
			this.btnSalvaTecnico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSalvaTecnico.Location = new System.Drawing.Point(150, 530);
			this.btnSalvaTecnico.Name = "btnSalvaTecnico";
			this.btnSalvaTecnico.Size = new System.Drawing.Size(200, 26);
			this.btnSalvaTecnico.StyleController = this.styleControllerEdit;
			this.btnSalvaTecnico.TabIndex = 21;
			this.btnSalvaTecnico.Click += new System.EventHandler(this.btnSalvaTecnico_Click);
			// 
			// btnDelImage
			// 
			this.btnDelImage.ImageOptions.Image = ResComuni.DelImage;
			this.btnDelImage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelImage.Location = new System.Drawing.Point(510, 206);
			this.btnDelImage.Name = "btnDelImage";
			this.btnDelImage.Size = new System.Drawing.Size(26, 26);
			this.btnDelImage.StyleController = this.styleControllerLabel;
			this.btnDelImage.TabIndex = 20;
			this.btnDelImage.Click += new System.EventHandler(this.btnDelImage_Click);
			// 
			// btnCaricaImmagine
			// 
			this.btnCaricaImmagine.ImageOptions.Image = ResComuni.AddImage;
			this.btnCaricaImmagine.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCaricaImmagine.Location = new System.Drawing.Point(480, 206);
			this.btnCaricaImmagine.Name = "btnCaricaImmagine";
			this.btnCaricaImmagine.Size = new System.Drawing.Size(26, 26);
			this.btnCaricaImmagine.StyleController = this.styleControllerEdit;
			this.btnCaricaImmagine.TabIndex = 19;
			this.btnCaricaImmagine.Click += new System.EventHandler(this.btnAddImage_Click);
			// 
			// lblLogo
			// 
			this.lblLogo.Appearance.Options.UseTextOptions = true;
			this.lblLogo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblLogo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblLogo.Location = new System.Drawing.Point(480, 33);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(150, 13);
			this.lblLogo.StyleController = this.styleControllerLabel;
			this.lblLogo.TabIndex = 45;
			// 
			// peImmagine
			// 
			this.peImmagine.Location = new System.Drawing.Point(480, 50);
			this.peImmagine.Name = "peImmagine";
			this.peImmagine.Properties.ShowMenu = false;
			this.peImmagine.Size = new System.Drawing.Size(150, 150);
			this.peImmagine.TabIndex = 46;
			// 
			// dtDataDiNascita
			// 
			this.dtDataDiNascita.EditValue = null;
			this.dtDataDiNascita.Location = new System.Drawing.Point(150, 186);
			this.dtDataDiNascita.Name = "dtDataDiNascita";
			this.dtDataDiNascita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDataDiNascita.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtDataDiNascita.Size = new System.Drawing.Size(150, 20);
			this.dtDataDiNascita.StyleController = this.styleControllerEdit;
			this.dtDataDiNascita.TabIndex = 6;
			this.dtDataDiNascita.EditValueChanged += new System.EventHandler(this.dtDataDiNascita_DateTimeChanged);
			// 
			// cmbLuogoDiNascita
			// 
			this.cmbLuogoDiNascita.Location = new System.Drawing.Point(150, 212);
			this.cmbLuogoDiNascita.Name = "cmbLuogoDiNascita";
			this.cmbLuogoDiNascita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbLuogoDiNascita.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbLuogoDiNascita.Size = new System.Drawing.Size(300, 20);
			this.cmbLuogoDiNascita.StyleController = this.styleControllerEdit;
			this.cmbLuogoDiNascita.TabIndex = 7;
			this.cmbLuogoDiNascita.EditValueChanged += new System.EventHandler(this.cmbLuogoDiNascita_EditValueChanged);
			// 
			// lbLuogoDiNascita
			// 
			this.lbLuogoDiNascita.Appearance.Options.UseTextOptions = true;
			this.lbLuogoDiNascita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lbLuogoDiNascita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbLuogoDiNascita.Location = new System.Drawing.Point(10, 215);
			this.lbLuogoDiNascita.Name = "lbLuogoDiNascita";
			this.lbLuogoDiNascita.Size = new System.Drawing.Size(130, 13);
			this.lbLuogoDiNascita.StyleController = this.styleControllerLabel;
			this.lbLuogoDiNascita.TabIndex = 31;
			// 
			// lblDataDiNascita
			// 
			this.lblDataDiNascita.Appearance.Options.UseTextOptions = true;
			this.lblDataDiNascita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDataDiNascita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDataDiNascita.Location = new System.Drawing.Point(10, 189);
			this.lblDataDiNascita.Name = "lblDataDiNascita";
			this.lblDataDiNascita.Size = new System.Drawing.Size(130, 13);
			this.lblDataDiNascita.StyleController = this.styleControllerLabel;
			this.lblDataDiNascita.TabIndex = 30;
			// 
			// txtComune
			// 
			this.txtComune.EditValue = "";
			this.txtComune.Location = new System.Drawing.Point(150, 264);
			this.txtComune.Name = "txtComune";
			this.txtComune.Properties.MaxLength = 100;
			this.txtComune.Size = new System.Drawing.Size(300, 20);
			this.txtComune.StyleController = this.styleControllerEdit;
			this.txtComune.TabIndex = 10;
			this.txtComune.EditValueChanged += new System.EventHandler(this.txtComune_EditValueChanged);
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Margin = new System.Windows.Forms.Padding(0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(700, 60);
			this.ctrlHeader.TabIndex = 1;
			// 
			// scrollableControl
			// 
			this.scrollableControl.Controls.Add(this.pnlCenter);
			this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollableControl.Location = new System.Drawing.Point(0, 60);
			this.scrollableControl.Name = "scrollableControl";
			this.scrollableControl.Size = new System.Drawing.Size(700, 500);
			this.scrollableControl.TabIndex = 2;
			// 
			// CtrlTecnico
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScrollMinSize = new System.Drawing.Size(660, 580);
			this.Controls.Add(this.scrollableControl);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlTecnico";
			this.Size = new System.Drawing.Size(700, 560);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQualifica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leComune.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlbo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinciaAlbo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroIscrizioneAlbo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.peImmagine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDataDiNascita.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLuogoDiNascita.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComune.Properties)).EndInit();
			this.scrollableControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
