/*
 * A wizard step lets the user choose up to three antenna sockets for a quote: one combined
 * satellite and terrestrial socket, one satellite socket and one terrestrial socket. SetContext
 * stores the quote. LoadSockets shows only the pickers the building needs and binds each picker to
 * the quote's current choice. The picker change handlers write each new choice back into the
 * quote, and Validate then checks that every shown picker has a choice. SetContext must run first,
 * because loading, layout and validation read the quote without a null check.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Installation
{
    public class SocketSelectionPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// The quote being edited. Only SetContext assigns it; binding, layout and validation read
        /// it, and the three change handlers write selections into it.
        /// </summary>
        private QuoteDocument mBO;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private CablePicker PresaSATTV;
        private CablePicker PresaSAT;
        private CablePicker PresaTV;

        public SocketSelectionPage()
        {
            InitializeComponent();
            // The handlers are attached only after InitializeComponent has created the pickers;
            // before that the picker fields are still null.
            PresaSATTV.OnAfterChangeElement += PresaSATTV_OnAfterChangeElement;
            PresaSAT.OnAfterChangeElement += PresaSAT_OnAfterChangeElement;
            PresaTV.OnAfterChangeElement += PresaTV_OnAfterChangeElement;
            // The step title is also the name returned by GetControlName.
            stepTitle = UiStrings.CtrlPrese;
        }

        /// <summary>
        /// Any other object type is ignored and leaves the previous quote in place.
        /// </summary>
        public override void SetContext(object bo)
        {
            if (bo is QuoteDocument)
            {
                mBO = bo as QuoteDocument;
            }
        }

        /// <summary>
        /// Expects SetContext to have supplied a QuoteDocument first, since mBO is dereferenced
        /// without a check.
        /// </summary>
        public override void LoadSockets()
        {
            // Layout runs before binding so the pickers are placed from the building's current
            // socket counts every time the step is loaded.
            LayoutSockets();
            // Each picker gets the quote, the choice already stored for its socket kind, the
            // catalog item type and a usage filter. The filter pairs TVSHTV with the combined
            // socket, TVSH with the satellite socket and TV with the terrestrial socket.
            PresaSATTV.DataBind(mBO, mBO.Impianto.ImpiantoWizard.PresaSATTV, CatalogItem2.ItemType.PresaSATTV, new UsageFilter() { TipoUso = UsageFilter.UsageKind.TVSHTV });
            PresaSAT.DataBind(mBO, mBO.Impianto.ImpiantoWizard.PresaSAT, CatalogItem2.ItemType.PresaSAT, new UsageFilter() { TipoUso = UsageFilter.UsageKind.TVSH });
            PresaTV.DataBind(mBO, mBO.Impianto.ImpiantoWizard.PresaTV, CatalogItem2.ItemType.PresaTV, new UsageFilter() { TipoUso = UsageFilter.UsageKind.TV });
        }

        /// <summary>
        /// Metodo per verificare se tutte le prese richieste della pagina sono state scelte dall'utente
        /// </summary>
        public override bool Validate()
        {
            // The combined socket is shown when NumeroPreseDemiscelate is positive. The satellite
            // and terrestrial sockets are shown when the building's counts for the current
            // installation are positive.
            BuildingLayout ed = mBO.Impianto.Edificio;
            // These three conditions must match the ones in LayoutSockets, otherwise a hidden
            // picker could be required or a shown one skipped.
            bool visPresaSATTV = ed.NumeroPreseDemiscelate > 0;
            bool visPresaSAT = ed.GetSatSockets(mBO.Impianto) > 0;
            bool visPresaTV = ed.GetTvSockets(mBO.Impianto) > 0;
            // Every missing socket is collected instead of stopping at the first, so one error
            // lists all of them, one per line.
            bool bCheck = true;
            string msg = string.Empty;
            string sep = string.Empty;

            if (visPresaSATTV)
            {
                // A stored null counts as not chosen. For example, if only the satellite and
                // terrestrial sockets are shown and neither is chosen, the message has two lines,
                // and each line starts with PresaErrMsg.
                if (mBO.Impianto.ImpiantoWizard.PresaSATTV == null)
                {
                    bCheck = false;
                    // These literal socket names are the same text as the picker titles set in
                    // InitializeComponent, so the error names the label the user sees.
                    msg += sep + ErrorMessages.PresaErrMsg + "Presa Antenna satellitare + terrestre - 2 uscite";
                    // The separator stays empty until the first message is added, so the text
                    // never starts with a blank line.
                    sep = System.Environment.NewLine;
                }
            }
            if (visPresaSAT)
            {
                if (mBO.Impianto.ImpiantoWizard.PresaSAT == null)
                {
                    bCheck = false;
                    msg += sep + ErrorMessages.PresaErrMsg + "Presa Antenna satellitare - 2 uscite";
                    sep = System.Environment.NewLine;
                }
            }
            if (visPresaTV)
            {
                if (mBO.Impianto.ImpiantoWizard.PresaTV == null)
                {
                    bCheck = false;
                    msg += sep + ErrorMessages.PresaErrMsg + "Presa Antenna terrestre singola";
                    sep = System.Environment.NewLine;
                }
            }
            // msg is non-empty exactly when bCheck is false, so an error is shown only when
            // validation fails.
            if (msg.Length > 0)
            {
                Notifier.ShowError(msg);
            }
            // Returns true when no shown picker lacks a choice, including when no picker is shown
            // at all.
            return bCheck;
        }
        /// <summary>
        /// Stacks only the pickers whose socket kind is needed, top to bottom in the fixed order
        /// combined, satellite, terrestrial, so hidden pickers leave no gap; the designer locations
        /// are overwritten here.
        /// </summary>
        public void LayoutSockets()
        {
            BuildingLayout ed = mBO.Impianto.Edificio;
            bool visPresaSATTV = ed.NumeroPreseDemiscelate > 0;
            bool visPresaSAT = ed.GetSatSockets(mBO.Impianto) > 0;
            bool visPresaTV = ed.GetTvSockets(mBO.Impianto) > 0;
            // y starts at 0, so the first visible picker sits at the top edge rather than at the
            // designer's y of 10.
            int y = 0;
            int marginX = 10, distance = 10;
            if (visPresaSATTV)
            {
                PresaSATTV.Visible = true;
                PresaSATTV.Location = new Point(marginX, y);
                // Each visible picker pushes the next one down by its height plus 10; with the
                // 120-high pickers the second lands at y 130 and the third at 260.
                y = y + PresaSATTV.Height + distance;
            }
            else
                PresaSATTV.Visible = false;

            if (visPresaSAT)
            {
                PresaSAT.Visible = true;
                PresaSAT.Location = new Point(marginX, y);
                y = y + PresaSAT.Height + distance;
            }
            else
                PresaSAT.Visible = false;

            if (visPresaTV)
            {
                PresaTV.Visible = true;
                PresaTV.Location = new Point(marginX, y);
                y = y + PresaTV.Height + distance;
            }
            else
                PresaTV.Visible = false;
        }

        void PresaTV_OnAfterChangeElement(object sender, ChangedEventArgs e)
        {
            // Picker events can fire before a quote is set; the null check avoids writing to a
            // missing quote. A selection that is not a ConnectionPort is stored as null, which
            // Validate then reports as missing.
            if (mBO != null)
                mBO.Impianto.ImpiantoWizard.PresaTV = PresaTV.DataElement as ConnectionPort;
        }
        /// <summary>
        /// This handler works the same way as the terrestrial one, but for the satellite picker and
        /// the PresaSAT property.
        /// </summary>
        void PresaSAT_OnAfterChangeElement(object sender, ChangedEventArgs e)
        {
            if (mBO != null)
                mBO.Impianto.ImpiantoWizard.PresaSAT = PresaSAT.DataElement as ConnectionPort;
        }
        /// <summary>
        /// This handler works the same way as the terrestrial one, but for the combined picker and
        /// the PresaSATTV property.
        /// </summary>
        void PresaSATTV_OnAfterChangeElement(object sender, ChangedEventArgs e)
        {
            if (mBO != null)
                mBO.Impianto.ImpiantoWizard.PresaSATTV = PresaSATTV.DataElement as ConnectionPort;
        }

        /// <summary>
        /// Intestazione da riportare nel titolo del passo
        /// </summary>
        public string GetStepTitle()
        {
            // The header comes from CaptionStrings. It is separate from stepTitle, which comes
            // from UiStrings and serves as the control name.
            return CaptionStrings.StepPreseIntestazione;
        }
        /// <summary>
        /// Didascalia per il rettangolo grigio che può contenere
        /// ulteriori informazioni
        /// </summary>
        public string GetStepCaption()
        {
            return CaptionStrings.StepPreseDidascalia;
        }
        /// <summary>
        /// Restituisce il nome del TabControl interno che mostra
        /// queste informazioni
        /// </summary>
        public string GetControlName()
        {
            // Returns the value the constructor assigned, so it changes only if stepTitle is
            // reassigned.
            return stepTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not this class owns a components container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four style controllers are not declared in this class; they are configured here
        /// between BeginInit and EndInit. The pickers are placed inside PageContainer, which fills
        /// the page. Their designer locations of 10, 140 and 270 only last until LayoutSockets
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.PresaTV = new CablePicker();
            this.PresaSAT = new CablePicker();
            this.PresaSATTV = new CablePicker();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.PresaTV);
            this.PageContainer.Controls.Add(this.PresaSAT);
            this.PageContainer.Controls.Add(this.PresaSATTV);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "PageContainer";
            this.PageContainer.Size = new System.Drawing.Size(700, 500);
            this.PageContainer.TabIndex = 0;
            // 
            // PresaTV
            // 
            this.PresaTV.Appearance.BackColor = System.Drawing.Color.White;
            this.PresaTV.Appearance.Options.UseBackColor = true;
            this.PresaTV.AutoScroll = false;
            this.PresaTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PresaTV.Image = EquipmentImages.PresaDTT;
            this.PresaTV.Location = new System.Drawing.Point(10, 270);
            this.PresaTV.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.PresaTV.MostraPulsanteScegli = true;
            this.PresaTV.Name = "PresaTV";
            this.PresaTV.Size = new System.Drawing.Size(670, 120);
            this.PresaTV.TabIndex = 2;
            this.PresaTV.Title = "Presa Antenna terrestre singola";
            // 
            // PresaSAT
            // 
            this.PresaSAT.Appearance.BackColor = System.Drawing.Color.White;
            this.PresaSAT.Appearance.Options.UseBackColor = true;
            this.PresaSAT.AutoScroll = false;
            this.PresaSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PresaSAT.Image = EquipmentImages.PresaSAT;
            this.PresaSAT.Location = new System.Drawing.Point(10, 140);
            this.PresaSAT.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.PresaSAT.MostraPulsanteScegli = true;
            this.PresaSAT.Name = "PresaSAT";
            this.PresaSAT.Size = new System.Drawing.Size(670, 120);
            this.PresaSAT.TabIndex = 1;
            this.PresaSAT.Title = "Presa Antenna satellitare - 2 uscite";
            // 
            // PresaSATTV
            // 
            this.PresaSATTV.Appearance.BackColor = System.Drawing.Color.White;
            this.PresaSATTV.Appearance.Options.UseBackColor = true;
            this.PresaSATTV.AutoScroll = false;
            this.PresaSATTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PresaSATTV.Image = EquipmentImages.PresaDemiscelata;
            this.PresaSATTV.Location = new System.Drawing.Point(10, 10);
            this.PresaSATTV.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.PresaSATTV.MostraPulsanteScegli = true;
            this.PresaSATTV.Name = "PresaSATTV";
            this.PresaSATTV.Size = new System.Drawing.Size(670, 120);
            this.PresaSATTV.TabIndex = 0;
            this.PresaSATTV.Title = "Presa Antenna satellitare + terrestre - 2 uscite";
            // 
            // SocketSelectionPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "SocketSelectionPage";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
