/*
 * Collects a floor name and a unit count, and on confirm builds a Floor with that many numbered
 * Apartments and appends it to the Riser's floor list. SetBuilding must be called before
 * confirming, since the confirm handler reads Project.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    public class FloorDialog : BaseForm
    {
        public Riser Project;

        public Floor Piano { get; private set; }

        private System.ComponentModel.IContainer components = null;
        private TitledPanel2 xtraUserControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bConferma;
        private DevExpress.XtraEditors.SimpleButton bAnnulla;
        private DevExpress.XtraEditors.LabelControl LayPziPiano;
        private DevExpress.XtraEditors.SpinEdit seCount;
        private DevExpress.XtraEditors.LabelControl LCountPiano;
        private DevExpress.XtraEditors.TextEdit tbPiano;

        public FloorDialog( )
        {
            InitializeComponent( );
        }

        public void SetBuilding( Riser daPiano )
        {
            Project = daPiano;

            tbPiano.EditValue = UiText.NomeDefault;
            // Replaces the designer's default of 5, so a new floor starts with one unit.
            seCount.EditValue = 1;
        }

        bool Exist( )
        {
            // Returns true only when no existing floor has exactly the typed name; the comparison
            // is case-sensitive string equality.
            if ( Project.Piani.Find( pp => pp.Nome == tbPiano.Text ) != null ) return false;
            return true;
        }

        private void bConferma_Click( object sender , EventArgs e )
        {
            if ( Exist( ) == true )
            {
                Piano = new Floor( ) { Nome = tbPiano.Text };
                // The spinner limits the count to 1–50; units are numbered from 1, so a count of 3
                // formats 1, 2 and 3.
                for ( int el = ( int ) seCount.Value , el1 = 0; el1 < el; el1 += 1 )
                {
                    Piano.UnitaImmobiliari.Add( new Apartment( ) { Nome = String.Format( UiText.FormatDenominazioneUI , el1 + 1 ) } );
                }

                Project.Piani.Add( Piano );

                // Closes a modal dialog and tells the caller that Piano holds the new floor.
                DialogResult = DialogResult.OK;
            }
            else Notifier.Mex( UiText.ENomePiano );
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose( );
            }

            base.Dispose( disposing );
        }
        private void InitializeComponent( )
        {
            this.xtraUserControl1 = new TitledPanel2( );
            this.LayPziPiano = new DevExpress.XtraEditors.LabelControl( );
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl( );
            this.bConferma = new DevExpress.XtraEditors.SimpleButton( );
            this.bAnnulla = new DevExpress.XtraEditors.SimpleButton( );
            this.seCount = new DevExpress.XtraEditors.SpinEdit( );
            this.LCountPiano = new DevExpress.XtraEditors.LabelControl( );
            this.tbPiano = new DevExpress.XtraEditors.TextEdit( );
            (( System.ComponentModel.ISupportInitialize )(this.FieldStyleController)).BeginInit( );
            (( System.ComponentModel.ISupportInitialize )(this.LabelStyleController2)).BeginInit( );
            (( System.ComponentModel.ISupportInitialize )(this.FontStyleController)).BeginInit( );
            (( System.ComponentModel.ISupportInitialize )(this.ItemStyleController)).BeginInit( );
            (( System.ComponentModel.ISupportInitialize )(this.panelControl1)).BeginInit( );
            this.panelControl1.SuspendLayout( );
            (( System.ComponentModel.ISupportInitialize )(this.seCount.Properties)).BeginInit( );
            (( System.ComponentModel.ISupportInitialize )(this.tbPiano.Properties)).BeginInit( );
            this.SuspendLayout( );
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb( ((int)(195)) , ((int)(199)) , ((int)(199)) );
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb( ((int)(64)) , ((int)(64)) , ((int)(64)) );
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( ((int)(236)) , ((int)(240)) , ((int)(241)) );
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb( ((int)(64)) , ((int)(64)) , ((int)(64)) );
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( ((int)(64)) , ((int)(64)) , ((int)(64)) );
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font( "Microsoft Sans Serif" , 9.75F );
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( ((int)(64)) , ((int)(64)) , ((int)(64)) );
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // xtraUserControl1
            // 
            this.xtraUserControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraUserControl1.Appearance.Options.UseBackColor = true;
            this.xtraUserControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraUserControl1.Location = new System.Drawing.Point( 0 , 0 );
            this.xtraUserControl1.Name = "xtraUserControl1";
            this.xtraUserControl1.Size = new System.Drawing.Size( 232 , 22 );
            this.xtraUserControl1.TabIndex = 118;
            this.xtraUserControl1.Titolo = "Nuovo piano";
            // 
            // LayPziPiano
            // 
            this.LayPziPiano.Appearance.Options.UseTextOptions = true;
            this.LayPziPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LayPziPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LayPziPiano.Location = new System.Drawing.Point( 16 , 30 );
            this.LayPziPiano.Name = "LayPziPiano";
            this.LayPziPiano.Size = new System.Drawing.Size( 86 , 17 );
            this.LayPziPiano.StyleController = this.LabelStyleController2;
            this.LayPziPiano.TabIndex = 127;
            this.LayPziPiano.Text = "Nome Piano";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add( this.bConferma );
            this.panelControl1.Controls.Add( this.bAnnulla );
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point( 0 , 90 );
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size( 232 , 45 );
            this.panelControl1.TabIndex = 131;
            // 
            // bConferma
            // 
            this.bConferma.Location = new System.Drawing.Point( 36 , 10 );
            this.bConferma.Name = "bConferma";
            this.bConferma.Size = new System.Drawing.Size( 75 , 23 );
            this.bConferma.TabIndex = 132;
            this.bConferma.Text = "Conferma";
            this.bConferma.Click += new System.EventHandler( this.bConferma_Click );
            // 
            // bAnnulla
            // 
            this.bAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnnulla.Location = new System.Drawing.Point( 118 , 10 );
            this.bAnnulla.Name = "bAnnulla";
            this.bAnnulla.Size = new System.Drawing.Size( 75 , 23 );
            this.bAnnulla.TabIndex = 131;
            this.bAnnulla.Text = "Annulla";
            // 
            // seCount
            // 
            this.seCount.EditValue = new decimal( new int[] {
            5,
            0,
            0,
            0} );
            this.seCount.Location = new System.Drawing.Point( 196 , 55 );
            this.seCount.Name = "seCount";
            this.seCount.Properties.Appearance.Options.UseTextOptions = true;
            this.seCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCount.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.seCount.Properties.Mask.EditMask = "d";
            this.seCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCount.Properties.MaxValue = new decimal( new int[] {
            50,
            0,
            0,
            0} );
            this.seCount.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.seCount.Size = new System.Drawing.Size( 24 , 20 );
            this.seCount.StyleController = this.FieldStyleController;
            this.seCount.TabIndex = 133;
            this.seCount.ToolTip = "Numero di unità immobiliari da creare";
            // 
            // LCountPiano
            // 
            this.LCountPiano.Appearance.Options.UseTextOptions = true;
            this.LCountPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LCountPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LCountPiano.Location = new System.Drawing.Point( 16 , 55 );
            this.LCountPiano.Name = "LCountPiano";
            this.LCountPiano.Size = new System.Drawing.Size( 172 , 17 );
            this.LCountPiano.StyleController = this.LabelStyleController2;
            this.LCountPiano.TabIndex = 134;
            this.LCountPiano.Text = "Numero di unità immobiliari da creare";
            // 
            // tbPiano
            // 
            this.tbPiano.EditValue = "";
            this.tbPiano.Location = new System.Drawing.Point( 109 , 30 );
            this.tbPiano.Name = "tbPiano";
            this.tbPiano.Properties.MaxLength = 50;
            this.tbPiano.Size = new System.Drawing.Size( 111 , 20 );
            this.tbPiano.StyleController = this.FieldStyleController;
            this.tbPiano.TabIndex = 135;
            this.tbPiano.ToolTip = "Denominazione della nuova UI";
            // 
            // FloorDialog
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 232 , 135 );
            this.Controls.Add( this.tbPiano );
            this.Controls.Add( this.seCount );
            this.Controls.Add( this.LCountPiano );
            this.Controls.Add( this.panelControl1 );
            this.Controls.Add( this.LayPziPiano );
            this.Controls.Add( this.xtraUserControl1 );
            this.Name = "PianiOpzioni";
            this.Text = "Nuovo piano";
            (( System.ComponentModel.ISupportInitialize )(this.FieldStyleController)).EndInit( );
            (( System.ComponentModel.ISupportInitialize )(this.LabelStyleController2)).EndInit( );
            (( System.ComponentModel.ISupportInitialize )(this.FontStyleController)).EndInit( );
            (( System.ComponentModel.ISupportInitialize )(this.ItemStyleController)).EndInit( );
            (( System.ComponentModel.ISupportInitialize )(this.panelControl1)).EndInit( );
            this.panelControl1.ResumeLayout( false );
            (( System.ComponentModel.ISupportInitialize )(this.seCount.Properties)).EndInit( );
            (( System.ComponentModel.ISupportInitialize )(this.tbPiano.Properties)).EndInit( );
            this.ResumeLayout( false );

        }
    }
}
