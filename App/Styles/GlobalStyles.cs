/*
 * Holds two application-wide DevExpress style controllers in static fields that every instance
 * shares: one for panel titles and one for panel lines. The instance properties let a designer set
 * them and then raise a static change event. TitledPanel listens to that event so that panels
 * using the default style reapply the new look. The static properties read and write the same
 * fields without raising the event.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace App.Styles
{
    /// <summary>
    /// Global resource of panel.
    /// </summary>
    public class GlobalStyles : Component
    {
        #region Variables
        /// <summary>
        /// Handlers receive only the event arguments and no sender, so a subscriber cannot tell
        /// which of the two controllers changed and has to refresh both.
        /// </summary>
        public delegate void StyleChangedHandler(EventArgs e);

        /// <summary>
        /// Static, so every GlobalStyles instance and every panel sees the same controller; the
        /// initial values are built once by the static initializer.
        /// </summary>
        private static StyleController titleStyle = new PanelTitleStyle();
        private static StyleController panelLineStyle = new PanelLineAppearances();
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GlobalStyles()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor with container.
        /// </summary>
        /// <param name="container">Container.</param>
        public GlobalStyles(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised for a change to either controller despite its name; because it is static,
        /// subscribers stay referenced until they remove their handler.
        /// </summary>
        internal static event StyleChangedHandler GlobalTitleStyleControllerChanged;

        private static void OnChanged(EventArgs e)
        {
            if (GlobalTitleStyleControllerChanged != null)
            {
                GlobalTitleStyleControllerChanged(e);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Title style controller.
        /// </summary>
        [Category("Style")]
        [Description("Title style controller.")]
        public StyleController TitleStyleController
        {
            // Both the getter and the setter work on the static field, so setting this on any one
            // instance changes the style for all panels.
            get { return titleStyle; }
            set
            {
                titleStyle = value;
                // The field is updated before the event is raised, so handlers that read the
                // static properties see the new controller.
                GlobalStyles.OnChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Panel line style controller.
        /// </summary>
        [Category("Style")]
        [Description("Panel line style controller.")]
        public StyleController PanelLineStyleController
        {
            get { return panelLineStyle; }
            set
            {
                panelLineStyle = value;
                GlobalStyles.OnChanged(new EventArgs());
            }
        }

        #region Static Properties

        /// <summary>
        /// Title style controller.
        /// </summary>
        [Category("Style")]
        [Description("Title style controller.")]
        public static StyleController GlobalTitleStyleController
        {
            get { return titleStyle; }
            // Unlike the instance property, assigning here raises no change event, so panels
            // already built keep the style they applied until something calls their update methods
            // again.
            set { titleStyle = value; }
        }

        /// <summary>
        /// Panel line style controller.
        /// </summary>
        [Category("Style")]
        [Description("Panel line style controller.")]
        public static StyleController GlobalPanelLineStyleController
        {
            get { return panelLineStyle; }
            set { panelLineStyle = value; }
        }
        #endregion

        #endregion

        #region Initial
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">True/False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
