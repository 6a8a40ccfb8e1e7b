/*
 * Base editor panel bound to a quote document, a selected catalogue row and a brand filter. It
 * tracks which grid row is selected and opens a report file on help requests. SelectFocusedRow
 * moves the Selezionato flag from the previous SelectedRow to the newly focused one. IsValid fails
 * while no row is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Installation
{
	public class EditorUserControl : XtraUserControl, IEditorView
	{
		public EditorUserControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores the three references as given, so a null row here makes IsValid fail until
		/// SelectFocusedRow picks one.
		/// </summary>
		public void BindContext(QuoteDocument compiti,
			CatalogItem2 elemApplicazione, BrandFilter interoperabilita)
		{
			OwnerContext = compiti;
			SelectedRow = elemApplicazione;
			DetailContext = interoperabilita;
		}

		public event EventHandler<ChangedEventArgs> SelectionChanged;

		protected void OnSelectionChanged(ChangedEventArgs args)
		{
			// Copying the delegate first means the null check and the call use the same handler
			// list.
			var eventHandler = SelectionChanged;
			if (eventHandler != null)
				eventHandler(this, args);
		}

		public virtual void ResetState()
		{
		}

		public bool IsValid()
		{
			var retValue = true;
			var err = string.Empty;
			if (SelectedRow == null)
			{
				retValue = false;
				err += ValidationMessages.ErroreNessunaApplicazioneSelezionata + Environment.NewLine;
			}

			if (err.Length > 0)
				Notifier.ShowError(err);

			return retValue;
		}

		public void RefreshView()
		{
		}

		public void ClearSelection()
		{
		}

		public void SaveChanges()
		{
		}

		public void OpenReport()
		{
			// ReportFile starts empty, so a help request does nothing until a derived panel sets
			// it.
			if (string.IsNullOrEmpty(ReportFile))
				return;
			ExternalViewer.OpenReport(ReportFile);
		}

		protected void SelectFocusedRow(DevExpress.XtraGrid.GridControl grid)
		{
			// Reads the focused row of the grid's focused view; no row, or a row that is not a
			// CatalogItem2, leaves the selection unchanged.
			var vElem = ((GridView) grid.FocusedView).GetFocusedRow() as CatalogItem2;
			if (vElem != null)
			{
				if (SelectedRow != null) SelectedRow.Selezionato = false;
				SelectedRow = vElem;
				SelectedRow.Selezionato = true;
				// Refreshing makes the grid redraw both rows with their updated Selezionato flags.
				grid.RefreshDataSource();
			}
		}

		#region Help

		private void EditorUserControl_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			OpenReport();
		}

		#endregion Help

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.disabledStyle = new DisabledStyleController();
			this.errorStyle = new ErrorStyleController();
			this.titleStyle = new TitleStyleController();
			this.labelStyle = new LabelStyleController();
			((System.ComponentModel.ISupportInitialize) (this.disabledStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.errorStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.titleStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.labelStyle)).BeginInit();
			this.SuspendLayout();
			// 
			// disabledStyle
			// 
			this.disabledStyle.AppearanceDisabled.BackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (230)))),
					((int) (((byte) (230)))));
			this.disabledStyle.AppearanceDisabled.ForeColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))),
					((int) (((byte) (128)))));
			this.disabledStyle.AppearanceDisabled.Options.UseBackColor = true;
			this.disabledStyle.AppearanceDisabled.Options.UseForeColor = true;
			this.disabledStyle.AppearanceReadOnly.BackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (209)))), ((int) (((byte) (238)))),
					((int) (((byte) (238)))));
			this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// errorStyle
			// 
			this.errorStyle.Appearance.ForeColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.errorStyle.Appearance.Options.UseForeColor = true;
			// 
			// titleStyle
			// 
			this.titleStyle.Appearance.ForeColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (119)))), ((int) (((byte) (136)))), ((int) (((byte) (153)))));
			this.titleStyle.Appearance.Options.UseFont = true;
			this.titleStyle.Appearance.Options.UseForeColor = true;
			// 
			// labelStyle
			// 
			this.labelStyle.Appearance.ForeColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.labelStyle.Appearance.Options.UseForeColor = true;
			// 
			// EditorUserControl
			// 
			this.Appearance.BackColor =
				System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Name = "EditorUserControl";
			this.Size = new System.Drawing.Size(633, 360);
			this.HelpRequested +=
				new System.Windows.Forms.HelpEventHandler(this.EditorUserControl_HelpRequested);
			((System.ComponentModel.ISupportInitialize) (this.disabledStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.errorStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.titleStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.labelStyle)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code

		protected QuoteDocument OwnerContext;
		protected CatalogItem2 SelectedRow;
		protected BrandFilter DetailContext;
		protected string ReportFile = string.Empty;
		private System.ComponentModel.IContainer components = null;
		protected DisabledStyleController disabledStyle;
		protected ErrorStyleController errorStyle;
		protected TitleStyleController titleStyle;
		protected LabelStyleController labelStyle;
	}
}
