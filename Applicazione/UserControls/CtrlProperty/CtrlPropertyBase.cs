/*
 * Serves as the base for property panels: a derived panel receives the object to show through
 * SetData, fills its grid in LoadData, and reports edits upward by raising ModifiedProperty
 * through OnModifiedProperty. The document is shared with subclasses through a protected field, so
 * SetData has to run before any LoadData that reads it. Static helpers lock single grid rows and
 * relabel the three scale rows depending on whether the project is a hotel.
 */
using System;
using Applicazione.UserControls;
using Applicazione.Events;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using Applicazione.Utility;
using Applicazione.Language;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyBase : UserControl
    {
        /// <summary>
        /// These captions are read from the resource classes once, when the type is first used; the
        /// SAT1 and SAT2 variants take their text from the hotel resources.
        /// </summary>
        public static string CAPTION_290 = ResProperty.CTRL_RIGA_290;
        public static string CAPTION_2350 = ResProperty.CTRL_RIGA_2350;
        public static string CAPTION_290_SAT1 = ResHotel.CTRL_RIGA_290;
        public static string CAPTION_2350_SAT1 = ResHotel.CTRL_RIGA_2350;
        public static string CAPTION_290_SAT2 = ResHotel.CTRL_RIGA_290_SAT2;
        public static string CAPTION_2350_SAT2 = ResHotel.CTRL_RIGA_2350_SAT2;
        public static string CAPTION_950_SAT1 = ResHotel.CTRL_RIGA_950;
        public static string CAPTION_2150_SAT1 = ResHotel.CTRL_RIGA_2150;
        public static string CAPTION_950_SAT2 = ResHotel.CTRL_RIGA_950_SAT2;
        public static string CAPTION_2150_SAT2 = ResHotel.CTRL_RIGA_2150_SAT2;

        /// <summary>
        /// Only SetData assigns this, so it stays null until a Documento is passed in.
        /// </summary>
        protected Documento documento;
        public event EventHandler<PropertyModifiedEventArgs> ModifiedProperty;

        public CtrlPropertyBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// fa scatenare l'evento per avvisare il padre che la proprietà è cambiata
        /// </summary>
        /// <param name="e"></param>
        public void OnModifiedProperty(PropertyModifiedEventArgs e)
        {
            // The null check avoids a NullReferenceException when nobody has subscribed.
            if (ModifiedProperty != null)
            {
                ModifiedProperty(this, e);
            }
        }

        /// <summary>
        /// ricevo dal padre l'oggetto che sto visualizzando
        /// </summary>
        /// <param name="obj"></param>
        public virtual void SetData(object obj)
        {
            // Any other type is ignored and the previous document is kept, so passing null or an
            // unrelated object leaves documento unchanged.
            if (obj is Documento)
                this.documento = obj as Documento;
        }

        /// <summary>
        /// carico le info della struttura nella griglia
        /// </summary>
        public virtual void LoadData()
        {
        }


        /// <summary>
        /// Does nothing here; derived panels override it to lock their own rows, typically through
        /// SetReadOnlyRow.
        /// </summary>
        public virtual void ApplyReadOnly(bool readOnly)
        {
        }


        internal virtual void SelezionaDaArchivio(){}


        /// <summary>
        /// Clearing both AllowFocus and Enabled stops the user from tabbing into the row as well as
        /// editing it; a later call with false restores both.
        /// </summary>
        protected static void SetReadOnlyRow(DevExpress.XtraVerticalGrid.Rows.EditorRow row, bool readOnly)
        {
            if (readOnly)
            {
                row.OptionsRow.AllowFocus = false;
                row.Enabled = false;
            }
            else
            {
                row.OptionsRow.AllowFocus = true;
                row.Enabled = true;
            }
        }

        /// <summary>
        /// Attach this to a child panel's ModifiedProperty event so its arguments are passed on
        /// unchanged, with this panel as sender, letting edits bubble up through nested panels.
        /// </summary>
        protected void property_ModifiedProperty(object sender, PropertyModifiedEventArgs e)
        {
            OnModifiedProperty(e);

        }
        #region Caption
        /// <summary>
        /// A null row is skipped, so a panel lacking one of the three rows can still call this; the
        /// captions are fixed literal text, independent of the resource captions above.
        /// </summary>
        protected void ImpostaCaptionHotel(bool isHotel, DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowScala, DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPiano, DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowUI)
        {
            if (isHotel)
            {
                if (editorRowScala != null) editorRowScala.Properties.Caption = "Scala UI x Piano Generale";
                if (editorRowPiano != null) editorRowPiano.Properties.Caption = "Scala Piani";
                if (editorRowUI != null) editorRowUI.Properties.Caption = "Scala UI";

            }
            else
            {
                if (editorRowScala != null) editorRowScala.Properties.Caption = "Scala Principale";
                if (editorRowPiano != null) editorRowPiano.Properties.Caption = "Scala Piano";
                if (editorRowUI != null) editorRowUI.Properties.Caption = "Scala Unità Immobiliare";

            }
        }


        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// AutoScaleMode None keeps the 420x324 size unscaled whatever the system font or DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtrlPropertyBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CtrlPropertyBase";
            this.Size = new System.Drawing.Size(420, 324);
            this.ResumeLayout(false);

        }

        #endregion

    }

}
