/*
 * Edits an accessory record through an embedded data-element editor under a title header. SetData
 * keeps the original record and hands the editor a clone, so edits touch only the clone until
 * Commit. Commit has the editor write its values into the clone and then copies the clone onto the
 * original. LoadData and ValidateData are passed straight to the editor, and the editor's change
 * events are raised again by this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Common;
using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlDataElements {
	/// <summary>
	/// Summary description for CtrlAccessorio.
	/// </summary>
	public class CtrlAccessorio : CtrlBaseDataElement {

		/// <summary>
		/// Original record, set only by SetData; it stays null until then, so Commit needs SetData
		/// to have run first.
		/// </summary>
		private DeAccessorio accessorio = null;

		// Private global Members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CtrlHeader ctrlHeader; //Header
        private CtrlDataElement ctrlDataElement;

        /// <summary>
        /// Working copy that the editor changes; SetData replaces this initial empty instance with
        /// a clone of the original.
        /// </summary>
        private DeAccessorio accessorioClone = new DeAccessorio();

        #region Costruttore
        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlAccessorio() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Salvo l'helpfile
            helpFile = HelpFiles.CtrlAccessorio;
        }
        #endregion

        #region Metodi pubblici
        /// <summary>
        /// Restituisce il titolo
        /// </summary>
        /// <returns></returns>
        public string GetTitle(){
			// The designer sets this to "Accessorio".
			return ctrlHeader.Titolo;
		}

        /// <summary>
        /// Carica i dati
        /// </summary>
        public override void LoadData(){
			ctrlDataElement.LoadData();
		}

        /// <summary>
        /// Esegue le operazioni da compiere prima di salvare i dati
        /// </summary>
        public override void Commit(){
            // The editor must first write its fields into the clone, or the copy below would carry
            // stale values.
            ctrlDataElement.Commit();
            accessorio.Copy(accessorioClone);
        }

        /// <summary>
        /// Valida i dati inseriti
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData(){
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// Assegna i dati
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="accessorio"></param>
        /// <param name="readOnly"></param>
        /// <summary>
        /// The element given to SetData, which Commit updates; the helpers add it to the archive.
        /// </summary>
        public DataElement DataElement => accessorio;

        public void SetData(
            Documento documento,
            DeAccessorio accessorio,
            bool readOnly)
        {
            this.accessorio = accessorio;
            // The editor gets the clone, not the original, so cancelled edits never reach the
            // caller's record.
            accessorioClone = this.accessorio.Clone() as DeAccessorio;

            ctrlDataElement.SetData(
                documento,
                accessorioClone,
                readOnly);

			this.readOnly = readOnly;
		}
		#endregion

		#region Gestione Eventi di ctrlDataElement
		// Segnala che c'è stata una variazione di dati
		private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e) {
			// Raised with fresh arguments, so listeners see this control's event and not the
			// editor's arguments.
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
		#endregion

		#region Codice generato da Windows Form Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
                if(components != null){
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
			this.ctrlHeader = new CtrlHeader();
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
			this.SuspendLayout();
			// 
			// styleEditStandard
			// 
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelStandard
			// 
			this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.styleLabelStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleCheckEditStandard
			// 
			this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
			// 
			// ctrlDataElement
			// 
			this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlDataElement.Appearance.Options.UseBackColor = true;
			this.ctrlDataElement.Location = new System.Drawing.Point(0, 32);
			this.ctrlDataElement.Name = "ctrlDataElement";
			this.ctrlDataElement.PannelloDimensioniVisibile = false;
			this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
			this.ctrlDataElement.Size = new System.Drawing.Size(400, 240);
			this.ctrlDataElement.TabIndex = 1;
			this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(400, 32);
			this.ctrlHeader.TabIndex = 0;
			this.ctrlHeader.Titolo = "Accessorio";
			// 
			// CtrlAccessorio
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.ctrlDataElement);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlAccessorio";
			this.Size = new System.Drawing.Size(400, 432);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
