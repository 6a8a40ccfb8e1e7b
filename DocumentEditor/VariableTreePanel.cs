/*
 * Shows a flat list of variables, each with a name and a marker, read from a tab-separated file.
 * The list can be exported to a text, XLS or XLSX file, and subscribers are told which variable
 * has focus. LoadVariables clears the tree and refills it with root nodes. Focus changes and
 * double-clicks both go through OnChangedDettaglio to raise Da_TEControlEventHandler with the
 * focused node's "Nome" and "Variabile" cells; only the DoubleClick flag differs. SelectedVariable
 * reads the same "Variabile" cell when asked, so the column FieldNames set in InitializeComponent
 * must keep matching these cell keys.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DocumentEditor
{
	public class VariableTreePanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The parameterless constructor gives empty strings and DoubleClick false; the handlers
		/// below always use the three-argument form.
		/// </summary>
		public class VariableSelectedEventArgs : System.EventArgs
		{
			private string _Nome = String.Empty;
			private string _Variabile = String.Empty;
			private bool _DoubleClick = false;

			public VariableSelectedEventArgs(string nome, string variabile, bool doubleclick)
			{
				_Nome = nome;
				_Variabile = variabile;
				_DoubleClick = doubleclick;
			}

			public VariableSelectedEventArgs()
				: this(String.Empty, String.Empty, false)
			{ }

			public string Nome
			{
				get { return this._Nome; }
				set { this._Nome = value; }
			}

			public string Variabile
			{
				get { return this._Variabile; }
				set { this._Variabile = value; }
			}

			public bool DoubleClick
			{
				get { return this._DoubleClick; }
				set { this._DoubleClick = value; }
			}
		}

		public delegate void VariableSelectedEventHandler(object sender, VariableSelectedEventArgs e);

		/// <summary>
		/// Raised with DoubleClick false on focus changes and true on double-clicks.
		/// </summary>
		public event VariableSelectedEventHandler Da_TEControlEventHandler;

		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose normally finds it null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private TreeList treeListVariabili;
		private TreeListColumn treeListColumnNome;
		private TreeListColumn treeListColumnVariabile;



		public VariableTreePanel()
		{
			// Must run before any other member touches treeListVariabili, which is created only
			// inside InitializeComponent.
			InitializeComponent();
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariableTreePanel));
            this.treeListVariabili = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnNome = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVariabile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVariabili)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListVariabili
            // 
            this.treeListVariabili.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("treeListVariabili.Appearance.FocusedRow.BackColor")));
            this.treeListVariabili.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListVariabili.Appearance.FocusedRow.ForeColor")));
            this.treeListVariabili.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListVariabili.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListVariabili.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNome,
            this.treeListColumnVariabile});
            resources.ApplyResources(this.treeListVariabili, "treeListVariabili");
            this.treeListVariabili.Name = "treeListVariabili";
            this.treeListVariabili.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListVariabili.OptionsBehavior.Editable = false;
            this.treeListVariabili.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListVariabili.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListVariabili.OptionsView.ShowColumns = false;
            this.treeListVariabili.OptionsView.ShowHorzLines = false;
            this.treeListVariabili.OptionsView.ShowIndicator = false;
            this.treeListVariabili.OptionsView.ShowVertLines = false;
            this.treeListVariabili.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeListVariabili.DoubleClick += new System.EventHandler(this.treeList_DoubleClick);
            // 
            // treeListColumnNome
            // 
            this.treeListColumnNome.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListColumnNome.AppearanceCell.ForeColor")));
            this.treeListColumnNome.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.treeListColumnNome, "treeListColumnNome");
            this.treeListColumnNome.FieldName = "Nome";
            this.treeListColumnNome.Name = "treeListColumnNome";
            // 
            // treeListColumnVariabile
            // 
            this.treeListColumnVariabile.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("treeListColumnVariabile.AppearanceCell.ForeColor")));
            this.treeListColumnVariabile.AppearanceCell.Options.HighPriority = true;
            this.treeListColumnVariabile.AppearanceCell.Options.UseForeColor = true;
            resources.ApplyResources(this.treeListColumnVariabile, "treeListColumnVariabile");
            this.treeListColumnVariabile.FieldName = "Variabile";
            this.treeListColumnVariabile.Name = "treeListColumnVariabile";
            // 
            // VariableTreePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListVariabili);
            this.Name = "TEControl";
            ((System.ComponentModel.ISupportInitialize)(this.treeListVariabili)).EndInit();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Returns an empty string when no node is focused.
        /// </summary>
        public string SelectedVariable
        {
            get
            {
                String ReturnVariabile = String.Empty;
                // A node whose cell holds null makes the cast yield null, not the empty string.
                if (this.treeListVariabili.FocusedNode != null )
                    ReturnVariabile = (String) this.treeListVariabili.FocusedNode["Variabile"];
                return ReturnVariabile;
            }
        }


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths; the base control disposes its child controls, the tree list
			// among them.
			base.Dispose( disposing );
		}



		/// <summary>
		/// Fills the list from a variables file: one variable a line, its name and its marker
		/// separated by a tab. A missing file leaves the list empty.
		/// </summary>
		internal void LoadVariables(string filePath)
		{
			// Clearing comes before the path check, so an empty or missing path also empties a
			// list that was already filled.
			this.treeListVariabili.Nodes.Clear();
			if (String.IsNullOrEmpty(filePath) || !System.IO.File.Exists(filePath))
				return;
			// The whole file is read at once, and an I/O exception here is not caught, so it
			// reaches the caller.
			foreach (string line in System.IO.File.ReadAllLines(filePath))
			{
				// A line without a tab gives one field and is skipped, and fields after the second
				// are ignored. For example, "Cliente\t[CLI]\tx" adds name "Cliente" with marker
				// "[CLI]". The values follow the column order Nome, Variabile, and the null parent
				// appends each node at root level.
				string[] fields = line.Split('\t');
				if (fields.Length > 1)
					this.treeListVariabili.AppendNode(new object[] { fields[0].Trim(), fields[1].Trim() }, null);
			}
		}

		internal void ExportVariables()
		{
			// Every failure, whether from the dialog or from the export, ends in the same error
			// box and is not rethrown.
			try
			{
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                sfd.Title = ExportMessages.SalvaSuFile;
                sfd.FileName = ExportMessages.Variabili;
                sfd.Filter = "File di testo (.txt)|*.txt|File MS Excel (.xls)|*.xls|File Excel 2007 (.xlsx)|*.xlsx";
                sfd.RestoreDirectory = true;
                sfd.OverwritePrompt = true;
                // Cancelling the dialog leaves the tree untouched and shows no message.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Every node is expanded before writing and all are collapsed afterwards, so
                    // any expansion the user had is not restored. If the export throws, the catch
                    // below skips the collapse and the tree stays expanded.
                    this.treeListVariabili.ExpandAll();
                    // FilterIndex is 1-based and follows the order of the Filter string above.
                    // Reordering the filter entries requires reordering these cases.
                    switch (sfd.FilterIndex)
                    {
                        case 1:
                            this.treeListVariabili.ExportToText(sfd.FileName);
                            break;
                        case 2:
                            this.treeListVariabili.ExportToXls(sfd.FileName);
                            break;
                        case 3:
                            this.treeListVariabili.ExportToXlsx(sfd.FileName);
                            break;
                    }
                    this.treeListVariabili.CollapseAll();
                    DialogResult Mess = MessageBox.Show(ExportMessages.EsportazioneVariabiliOk, ExportMessages.EsportazioneVariabiliLabel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                }
            }
			catch
			{
                DialogResult Mess = MessageBox.Show(ExportMessages.EsportazioneVariabiliErrore, ExportMessages.EsportazioneVariabiliLabel, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Both tree handlers route through here, and the event is raised only when a handler is
		/// attached.
		/// </summary>
		private void OnChangedDettaglio(VariableSelectedEventArgs e)
		{
            if (Da_TEControlEventHandler != null) Da_TEControlEventHandler(this, e);
		}

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode Node = treeListVariabili.FocusedNode;
            // Nothing is raised when focus is lost (FocusedNode null), so subscribers keep the
            // last selection.
            if (Node != null)
                OnChangedDettaglio(new VariableSelectedEventArgs((String)Node["Nome"], (String)Node["Variabile"],false));
        }

        /// <summary>
        /// Reports the focused node, not the point clicked. AllowExpandOnDblClick is off, so a
        /// double-click never toggles expansion.
        /// </summary>
        private void treeList_DoubleClick(object sender, System.EventArgs e)
        {
            TreeListNode Node = treeListVariabili.FocusedNode;
            if (Node != null)
                OnChangedDettaglio(new VariableSelectedEventArgs((String)Node["Nome"], (String)Node["Variabile"], true));
        }
    }
}
