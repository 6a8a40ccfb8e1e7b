/*
 * Edits the default wizard data of the plant inside a QuoteDocument. The constructor builds the
 * controls and sets the step title, then the caller passes a document to BindPlant. BindPlant
 * keeps the document, clones the plant's ImpiantoWizardDefaultData into a working field and hands
 * off to BindEditors to fill the controls. After that, the document's Locked flag decides whether
 * the code selectors offer their choose button, whether the spin editors accept input and whether
 * the edit buttons and the combo box are enabled. GetBrandCode turns an optional catalog item into
 * its MarcaCodice, giving an empty string for null.
 */
using ADF;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Installation
{
    /// <summary>
    /// Wizard per i dati di un impianto.
    /// </summary>
    public partial class CatalogEditForm : BaseForm
    {
        /// <summary>
        /// Document passed to BindPlant. It is null until BindPlant runs, so any member that reads
        /// it needs BindPlant to have been called first.
        /// </summary>
        private QuoteDocument context;
        /// <summary>
        /// Working object returned by Clone on the plant's wizard default data, as opposed to the
        /// instance reached through the document. Each BindPlant call replaces it with a fresh
        /// clone.
        /// </summary>
        private ConfigurationSettings codes;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 options;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton firstButton;
        private DevExpress.XtraEditors.SimpleButton secondButton;
        private DevExpress.XtraEditors.SimpleButton thirdButton;
        private DevExpress.XtraEditors.SimpleButton fourthButton;
        private TitledPanel selector;
        private DevExpress.Utils.ToolTipController toolTips;
        private DevExpress.XtraEditors.LabelControl firstLabel;
        private DevExpress.XtraEditors.SpinEdit firstSpin;
        private DevExpress.XtraEditors.SpinEdit secondSpin;
        private DevExpress.XtraEditors.LabelControl secondLabel;
        private DevExpress.XtraEditors.SpinEdit thirdSpin;
        private DevExpress.XtraEditors.SpinEdit fourthSpin;
        private DevExpress.XtraEditors.LabelControl thirdLabel;
        private DevExpress.XtraEditors.LabelControl fourthLabel;
        private TitledPanel firstSelector;
        private TitledPanel secondSelector;
        private TitledPanel thirdSelector;
        private TitledPanel fourthSelector;
        private TitledPanel fifthSelector;
        private CodeSelectorControl firstChoice;
        private CodeSelectorControl secondChoice;
        private CodeSelectorControl lnbCode;
        private CodeSelectorControl fourthChoice;
        private CodeSelectorControl dishCode;
        private CodeSelectorControl outletCode;
        private CodeSelectorControl secondOutletCode;
        private CodeSelectorControl eighthChoice;
        private CodeSelectorControl ninthChoice;
        private CodeSelectorControl tenthChoice;
        private CodeSelectorControl eleventhChoice;
        private CodeSelectorControl twelfthChoice;
        private CodeSelectorControl thirteenthChoice;
        private CodeSelectorControl fourteenthChoice;
        private DevExpress.XtraEditors.LabelControl fifthLabel;
        private DevExpress.XtraEditors.SpinEdit fifthSpin;
        private CodeSelectorControl fifteenthChoice;
        private CodeSelectorControl sixteenthChoice;
        private CodeSelectorControl seventeenthChoice;
        private DevExpress.XtraEditors.LabelControl sixthLabel;
        private DevExpress.XtraEditors.SpinEdit sixthSpin;
        private DevExpress.XtraEditors.LabelControl seventhLabel;
        private DevExpress.XtraEditors.LabelControl eighthLabel;
        private DevExpress.XtraEditors.SpinEdit maxValueSpin;
        private DevExpress.XtraEditors.SpinEdit eighthSpin;
        private DevExpress.XtraEditors.LabelControl ninthLabel;
        private DevExpress.XtraEditors.LabelControl tenthLabel;
        private CodeSelectorControl eighteenthChoice;
        private CodeSelectorControl nineteenthChoice;
        private DevExpress.XtraEditors.LabelControl eleventhLabel;
        private CodeSelectorControl twentiethChoice;
        private CodeSelectorControl twentyFirstChoice;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage firstTab;
        private DevExpress.XtraTab.XtraTabPage secondTab;
        private DevExpress.XtraTab.XtraTabPage thirdTab;
        private CodeSelectorControl twentySecondChoice;
        private GridControl firstGrid;
        private GridView firstGridView;
        private DevExpress.XtraGrid.Columns.GridColumn firstColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit firstRepositorySpin;
        private DevExpress.XtraEditors.SimpleButton firstGridButton;
        private DevExpress.XtraEditors.SimpleButton secondGridButton;
        private GridControl secondGrid;
        private GridView gridViewTwo;
        private DevExpress.XtraGrid.Columns.GridColumn secondColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit secondRepositorySpin;
        private DevExpress.XtraEditors.SimpleButton thirdGridButton;
        private DevExpress.XtraEditors.SimpleButton fourthGridButton;
        private GridControl thirdGrid;
        private GridView gridViewThree;
        private DevExpress.XtraGrid.Columns.GridColumn thirdColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit thirdRepositorySpin;
        private DevExpress.XtraEditors.SimpleButton fifthGridButton;
        private DevExpress.XtraEditors.SimpleButton sixthGridButton;
        private DevExpress.XtraEditors.SimpleButton seventhGridButton;
        private DevExpress.XtraEditors.SimpleButton eighthGridButton;
        private DevExpress.XtraEditors.SimpleButton ninthGridButton;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem firstMenuItem;
        private DevExpress.XtraBars.BarButtonItem secondMenuItem;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private CodeSelectorControl accessoryCodeEditorOne;
        private CodeSelectorControl accessoryCodeEditorTwo;
        private CodeSelectorControl accessoryCodeEditorThree;
        private CodeSelectorControl accessoryCodeEditorFour;
        private CodeSelectorControl accessoryCodeEditorFive;
        private DevExpress.XtraTab.XtraTabPage fourthTab;
        private CodeSelectorControl opticalReceiverCodeEditor;
        private DevExpress.XtraTab.XtraTabPage fifthTab;
        private TitledPanel selectorTwo;
        private DevExpress.XtraEditors.SimpleButton firstFooterButton;
        private DevExpress.XtraEditors.SimpleButton secondFooterButton;
        private GridControl firstGrid2;
        private GridView fourthGridView;
        private DevExpress.XtraGrid.Columns.GridColumn fourthColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit fourthRepositorySpin;
        private DevExpress.XtraEditors.SimpleButton tenthGridButton;
        private DevExpress.XtraEditors.SimpleButton eleventhGridButton;
        private DevExpress.XtraEditors.LabelControl twelfthLabel;
        private GridControl fifthGrid;
        private GridView fifthGridView;
        private DevExpress.XtraGrid.Columns.GridColumn fifthColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit fifthRepositorySpin;
        private DevExpress.XtraEditors.SimpleButton twelfthGridButton;
        private DevExpress.XtraEditors.SimpleButton thirteenthGridButton;
        private DevExpress.XtraEditors.LabelControl thirteenthLabel;
        private DevExpress.XtraEditors.SpinEdit ninthSpin;
        private DevExpress.XtraEditors.LabelControl fourteenthLabel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox;
        private DevExpress.XtraEditors.LabelControl fifteenthLabel;
        private CodeSelectorControl secondOpticalTransmitterCode;
        private DevExpress.XtraEditors.LabelControl sixteenthLabel;
        private DevExpress.XtraEditors.SpinEdit tenthSpin;
        /// <summary>
        /// Starting context menu kind, read as an integer from EmbeddedData2 and cast to
        /// ContextMenuKind. As a field initializer it runs when the instance is created, before the
        /// constructor body.
        /// </summary>
        private ContextMenuKind currentTarget = (ContextMenuKind)EmbeddedData2.ReadInt32(92919);

        //------------------------------------------------
        // Constructors
        //------------------------------------------------
        #region Constructors
        /// <summary>
        /// Primo costruttore.
        /// </summary>
        public CatalogEditForm()
        {
            // Runs before anything else in the constructor. The control fields have no
            // initializers, so nothing can use them until InitializeComponent assigns them.
            InitializeComponent();
            // Gives the form the default wizard title from UiStrings as its step title.
            stepTitle = UiStrings.FrmDefaultWizard;
        }
        #endregion

        #region Methods Pubbliche
        /// <summary>
        /// Copia i dati impianto dell'impianto ricevuto come parametro sulle proprietà dell'interfaccia che vanno poi valorizzate nell'impianto.
        /// </summary>
        public void BindPlant(QuoteDocument source)
        {
            // Stored first so that the clone below and the Locked checks further down all read
            // from this same document.
            context = source;
            // Goes through context.Impianto.ParametriImpianto. If source, Impianto,
            // ParametriImpianto or ImpiantoWizardDefaultData is null, this line throws
            // NullReferenceException after context has already been replaced.
            codes = context.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Clone();

            // Called only after codes holds the fresh clone, so anything it reads from codes or
            // context is already in place. The lock flags are applied after it.
            BindEditors();

            //Abilito il bottone Scegli se l'impianto non è bloccato
            fourteenthChoice.ScegliEnabled = context.Locked == false;
            // Locked == false means not locked. When Locked is true, each selector in this list
            // gets ScegliEnabled false; when it is false, each gets true. Selectors are set one by
            // name, so a CodeSelectorControl left out of this list keeps whatever state it already
            // had.
            thirteenthChoice.ScegliEnabled = context.Locked == false;
            twelfthChoice.ScegliEnabled = context.Locked == false;
            eleventhChoice.ScegliEnabled = context.Locked == false;
            tenthChoice.ScegliEnabled = context.Locked == false;
            ninthChoice.ScegliEnabled = context.Locked == false;
            eighthChoice.ScegliEnabled = context.Locked == false;
            secondOutletCode.ScegliEnabled = context.Locked == false;
            outletCode.ScegliEnabled = context.Locked == false;
            firstChoice.ScegliEnabled = context.Locked == false;
            secondChoice.ScegliEnabled = context.Locked == false;
            fourthChoice.ScegliEnabled = context.Locked == false;
            secondOpticalTransmitterCode.ScegliEnabled = context.Locked == false;
            seventeenthChoice.ScegliEnabled = context.Locked == false;
            sixteenthChoice.ScegliEnabled = context.Locked == false;
            fifteenthChoice.ScegliEnabled = context.Locked == false;
            opticalReceiverCodeEditor.ScegliEnabled = context.Locked == false;
            lnbCode.ScegliEnabled = context.Locked == false;
            dishCode.ScegliEnabled = context.Locked == false;
            nineteenthChoice.ScegliEnabled = context.Locked == false;
            eighteenthChoice.ScegliEnabled = context.Locked == false;
            twentyFirstChoice.ScegliEnabled = context.Locked == false;
            twentiethChoice.ScegliEnabled = context.Locked == false;
            twentySecondChoice.ScegliEnabled = context.Locked == false;

            // The spin editors are made read-only rather than disabled, so their values stay
            // readable on a locked plant.
            firstSpin.Properties.ReadOnly = context.Locked;
            // ReadOnly takes Locked directly, which is the opposite polarity from the
            // ScegliEnabled lines: Locked true gives ReadOnly true. All ten SpinEdit fields are
            // listed. The RepositoryItemSpinEdit editors inside the grids are not touched here.
            secondSpin.Properties.ReadOnly = context.Locked;
            thirdSpin.Properties.ReadOnly = context.Locked;
            fourthSpin.Properties.ReadOnly = context.Locked;
            fifthSpin.Properties.ReadOnly = context.Locked;
            sixthSpin.Properties.ReadOnly = context.Locked;
            eighthSpin.Properties.ReadOnly = context.Locked;
            maxValueSpin.Properties.ReadOnly = context.Locked;
            ninthSpin.Properties.ReadOnly = context.Locked;
            tenthSpin.Properties.ReadOnly = context.Locked;

            //Abilito il bottone Scegli se l'impianto non è bloccato
            accessoryCodeEditorOne.ScegliEnabled = context.Locked == false;
            // Same not-locked rule as the selectors above, applied to all five accessory code
            // editors.
            accessoryCodeEditorTwo.ScegliEnabled = context.Locked == false;
            accessoryCodeEditorThree.ScegliEnabled = context.Locked == false;
            accessoryCodeEditorFive.ScegliEnabled = context.Locked == false;
            accessoryCodeEditorFour.ScegliEnabled = context.Locked == false;

            //I pulsanti di modifica sono disabilitati se l'impianto è bloccato
            secondGridButton.Enabled = context.Locked == false;
            // Enabled uses the same not-locked test, so with Locked true these buttons cannot be
            // clicked at all. Only ten of the thirteen grid buttons are listed: seventhGridButton,
            // eighthGridButton and ninthGridButton, like the footer buttons, keep their current
            // state.
            firstGridButton.Enabled = context.Locked == false;
            sixthGridButton.Enabled = context.Locked == false;
            fifthGridButton.Enabled = context.Locked == false;
            fourthGridButton.Enabled = context.Locked == false;
            thirdGridButton.Enabled = context.Locked == false;
            tenthGridButton.Enabled = context.Locked == false;
            eleventhGridButton.Enabled = context.Locked == false;
            twelfthGridButton.Enabled = context.Locked == false;
            thirteenthGridButton.Enabled = context.Locked == false;
            // The combo box is disabled outright rather than made read-only as the spin editors
            // are, so it also stops taking focus while the plant is locked.
            comboBox.Enabled = context.Locked == false;
            // Only thirdButton and fourthButton follow the lock. firstButton and secondButton are
            // left in whatever state they already had.
            fourthButton.Enabled = context.Locked == false;
            thirdButton.Enabled = context.Locked == false;
        }
        #endregion

        /// <summary>
        /// Reads the brand code of a catalog item, so callers can pass a null item without checking
        /// it first.
        /// </summary>
        private string GetBrandCode(CatalogItem2 item)
        {
            if (item != null)
                return item.MarcaCodice;
            // A null item gives an empty string, not null.
            return string.Empty;
        }
    }
}
