/*
 * Builds the panel's child controls and the two shared styles: a caption label, a code text box
 * and two image buttons whose clicks go to handlers in the other half of the class. Layout, text
 * and colors are read through Costanti and Stringhe.
 */
namespace Applicazione.UserControls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Costanti = Applicazione.Consts;
    using Stringhe = Applicazione.Language.EncodedStrings.Table;
    using StyleEditStandard = App.Styles.StandardEditAppearances;
    using StyleLabelStandard = App.Styles.StandardLabelAppearances;
    
    
    public partial class CtrlMostraGestisci : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Dispose skips this container when it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Its click is forwarded as the ScegliClick event through btnScegli_Click, and
        /// ScegliEnabled reads and sets its enabled state.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnScegli;
        
        /// <summary>
        /// The Label property reads and writes this caption's text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitolo;
        
        /// <summary>
        /// Its click is forwarded as the DettagliClick event through btnDettagli_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        
        /// <summary>
        /// The Codice property reads and writes its text; its maximum length and read-only flag
        /// come from Costanti.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtContenuto;
        
        /// <summary>
        /// Both buttons and the text box share this style, which sets the background and text
        /// colors for disabled and read-only states.
        /// </summary>
        protected StyleEditStandard styleEditStandard;

        /// <summary>
        /// Only the caption uses this style, which sets its text color.
        /// </summary>
        protected StyleLabelStandard styleLabelStandard;

        /// <summary>
        /// The designer container is released only when disposing is true; the child controls are
        /// released by the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // This runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup, so property changes
        /// are applied together rather than one layout pass at a time.
        /// </summary>
        private void InitializeComponent() {
            this.btnScegli = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.txtContenuto = new DevExpress.XtraEditors.TextEdit();
            this.styleEditStandard = new StyleEditStandard();
            this.styleLabelStandard = new StyleLabelStandard();
            ((System.ComponentModel.ISupportInitialize)(this.txtContenuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // btnScegli
            // 
            this.btnScegli.Anchor = (AnchorStyles)Costanti.Intero(3784);
            this.btnScegli.ImageOptions.Image = ResComuni.Archivio;
            this.btnScegli.ImageOptions.Location = (ImageLocation)Costanti.Intero(3788);
            this.btnScegli.Location = new Point(Costanti.Intero(3792), Costanti.Intero(3796));
            this.btnScegli.Name = Stringhe.Leggi(13427);
            this.btnScegli.Size = new Size(Costanti.Intero(3800), Costanti.Intero(3804));
            this.btnScegli.StyleController = this.styleEditStandard;
            this.btnScegli.TabIndex = Costanti.Intero(3808);
            this.btnScegli.ToolTip = Stringhe.Leggi(13446);
            this.btnScegli.Click += new EventHandler(this.btnScegli_Click);
            // 
            // lblTitolo
            // 
            this.lblTitolo.Anchor = (AnchorStyles)Costanti.Intero(3812);
            this.lblTitolo.Appearance.Options.UseTextOptions = Costanti.Intero(3816) != 0;
            this.lblTitolo.Appearance.TextOptions.HAlignment = (HorzAlignment)Costanti.Intero(3820);
            this.lblTitolo.AutoSizeMode = (LabelAutoSizeMode)Costanti.Intero(3824);
            this.lblTitolo.Location = new Point(Costanti.Intero(3828), Costanti.Intero(3832));
            this.lblTitolo.Name = Stringhe.Leggi(13471);
            this.lblTitolo.Size = new Size(Costanti.Intero(3836), Costanti.Intero(3840));
            this.lblTitolo.StyleController = this.styleLabelStandard;
            this.lblTitolo.TabIndex = Costanti.Intero(3844);
            this.lblTitolo.Text = Stringhe.Leggi(10230);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = (AnchorStyles)Costanti.Intero(3848);
            this.btnDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnDettagli.ImageOptions.Location = (ImageLocation)Costanti.Intero(3852);
            this.btnDettagli.Location = new Point(Costanti.Intero(3856), Costanti.Intero(3860));
            this.btnDettagli.Name = Stringhe.Leggi(13490);
            this.btnDettagli.Size = new Size(Costanti.Intero(3864), Costanti.Intero(3868));
            this.btnDettagli.StyleController = this.styleEditStandard;
            this.btnDettagli.TabIndex = Costanti.Intero(3872);
            this.btnDettagli.ToolTip = Stringhe.Leggi(13513);
            this.btnDettagli.Click += new EventHandler(this.btnDettagli_Click);
            // 
            // txtContenuto
            // 
            this.txtContenuto.Anchor = (AnchorStyles)Costanti.Intero(3876);
            this.txtContenuto.EditValue = "";
            this.txtContenuto.Location = new Point(Costanti.Intero(3880), Costanti.Intero(3884));
            this.txtContenuto.Name = Stringhe.Leggi(13558);
            this.txtContenuto.Properties.MaxLength = Costanti.Intero(3888);
            this.txtContenuto.Properties.ReadOnly = Costanti.Intero(3892) != 0;
            this.txtContenuto.Size = new Size(Costanti.Intero(3896), Costanti.Intero(3900));
            this.txtContenuto.StyleController = this.styleEditStandard;
            this.txtContenuto.TabIndex = Costanti.Intero(3904);
            this.txtContenuto.ToolTip = Stringhe.Leggi(11548);
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = Color.FromArgb(Costanti.Intero(3908), Costanti.Intero(3912), Costanti.Intero(3916));
            this.styleEditStandard.AppearanceDisabled.ForeColor = Color.FromArgb(Costanti.Intero(3920), Costanti.Intero(3924), Costanti.Intero(3928));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = Costanti.Intero(3932) != 0;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = Costanti.Intero(3936) != 0;
            this.styleEditStandard.AppearanceReadOnly.BackColor = Color.FromArgb(Costanti.Intero(3940), Costanti.Intero(3944), Costanti.Intero(3948));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = Costanti.Intero(3952) != 0;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = Color.FromArgb(Costanti.Intero(3956), Costanti.Intero(3960), Costanti.Intero(3964));
            this.styleLabelStandard.Appearance.Options.UseForeColor = Costanti.Intero(3968) != 0;
            // 
            // CtrlMostraGestisci
            // 
            this.AutoScaleMode = (AutoScaleMode)Costanti.Intero(3972);
            this.Controls.Add(this.btnScegli);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.btnDettagli);
            this.Controls.Add(this.txtContenuto);
            this.Font = new Font(Stringhe.Leggi(12890), Costanti.Reale(3976));
            this.Name = Stringhe.Leggi(13630);
            this.Size = new Size(Costanti.Intero(3980), Costanti.Intero(3984));
            ((System.ComponentModel.ISupportInitialize)(this.txtContenuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            this.ResumeLayout(Costanti.Intero(3988) != 0);
        }
    }
}
