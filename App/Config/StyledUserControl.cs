/*
 * Base user control with a white background for screens to derive from. It builds four style
 * controllers that derived controls can attach to editors, and it exposes virtual workflow steps
 * that do nothing until they are overridden. It also raises StateChanged through OnValueChanged. A
 * help request on the control runs Cancel, which opens HelpTopic once a subclass has set it.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace App.Config
{
	public class StyledUserControl : XtraUserControl, IWorkflowController
	{
		public StyledUserControl()
		{
      InitializeComponent();
		}

		public event EventHandler<ModifiedEventArgs> StateChanged;

		protected void OnValueChanged(ModifiedEventArgs args)
    {
      // Copied to a local so that a handler removed between the null check and the call cannot
      // cause a null reference.
      EventHandler<ModifiedEventArgs> l_Evento = StateChanged;
      if (l_Evento != null)
        l_Evento(this, args);
    }

		public virtual void ApplyData(object data)
		{
		}

    public virtual void Start()
		{
		}

    public virtual void Pause()
    {
    }

    public virtual void Resume()
    {
    }

    /// <summary>
    /// Se il controllo rileva modifiche non sincronizzate 
    /// occorre indicarlo con il true di questo metodo
    /// </summary>
    public virtual bool IsRunning()
    {
      return false;
    }

    public virtual void Advance()
    {
    }

    public virtual void Cancel()
    {
      // HelpTopic starts empty, so the base control opens no help until a derived class assigns a
      // topic.
      if (!string.IsNullOrEmpty(HelpTopic))
        HelpNavigator.ShowHelpTopic(HelpTopic);
    }
    
    
    /// <summary>
    /// Wired to HelpRequested in InitializeComponent, so a help request on the control goes into
    /// Cancel, or into an override of it.
    /// </summary>
    private void StyledUserControl_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      Cancel();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.DisabledStyler = new ReadOnlyStyleController();
      this.TextStyler = new LabelStyleController();
      this.BlackStyler = new TextStyleController();
      this.RedStyler = new ErrorStyleController();
      ((System.ComponentModel.ISupportInitialize)(this.DisabledStyler)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextStyler)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BlackStyler)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RedStyler)).BeginInit();
      this.SuspendLayout();
      // 
      // DisabledStyler
      // 
      this.DisabledStyler.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(1, 33, 105);
      this.DisabledStyler.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
      this.DisabledStyler.AppearanceDisabled.Options.UseBackColor = true;
      this.DisabledStyler.AppearanceDisabled.Options.UseForeColor = true;
      this.DisabledStyler.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(194, 226, 242);
      this.DisabledStyler.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // TextStyler
      // 
      this.TextStyler.Appearance.ForeColor = System.Drawing.Color.FromArgb(DefaultValues.ReadInt32(2504), DefaultValues.ReadInt32(2508), DefaultValues.ReadInt32(2512));
      this.TextStyler.Appearance.Options.UseFont = DefaultValues.ReadInt32(2516) != 0;
      this.TextStyler.Appearance.Options.UseForeColor = DefaultValues.ReadInt32(2520) != 0;
      // 
      // BlackStyler
      // 
      this.BlackStyler.Appearance.ForeColor = System.Drawing.Color.Black;
      this.BlackStyler.Appearance.Options.UseForeColor = true;
      // 
      // RedStyler
      // 
      this.RedStyler.Appearance.ForeColor = System.Drawing.Color.Red;
      this.RedStyler.Appearance.Options.UseForeColor = true;
      // 
      // StyledUserControl
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = false;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Name = "StyledUserControl";
      this.Size = new System.Drawing.Size(431, 254);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.StyledUserControl_HelpRequested);
      ((System.ComponentModel.ISupportInitialize)(this.DisabledStyler)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextStyler)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BlackStyler)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RedStyler)).EndInit();
      this.ResumeLayout(false);

    }

    protected ReadOnlyStyleController DisabledStyler;
    protected LabelStyleController TextStyler;
    protected TextStyleController BlackStyler;
		protected ErrorStyleController RedStyler;
		protected string HelpTopic = string.Empty;
    private IContainer components;
  }
}
