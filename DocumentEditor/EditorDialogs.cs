/*
 * Builds the editor's small dialogs from two bases: FieldPanel stacks captioned fields in a column
 * and grows its own height with each one, and EditorDialog.Host docks such a panel above an
 * OK/Cancel strip and sizes the window from the panel's height. Every form here except
 * PrintOptions builds its panel first and only then calls Host. Five of them expose the panel as a
 * property to read the values from. PageSetupForm instead copies SettingsBinder.PageSettings into
 * a private panel and writes the values back only on OK. SettingsBinder.ApplyPageSettings passes
 * those settings to the editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SubSystems.TE;

namespace DocumentEditor
{
    /// <summary>
    /// The editor's small modal dialogs (margins, paragraph border, shading and spacing, cell
    /// borders, page set-up), in the form of CreateTableDialog: an OK/Cancel strip under the
    /// control that holds the values.
    /// </summary>
    public class EditorDialog : XtraForm
    {
        /// <summary>
        /// Call this only after the control has all its fields, because the window height is taken
        /// from control.Height.
        /// </summary>
        protected void Host(Control control, string caption)
        {
            Text = caption;
            // A button with a DialogResult closes a modal form with that result, so the caller of
            // ShowDialog needs no click handlers.
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            SimpleButton cancel = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel };
            // With right-to-left flow the first button added sits at the far right, so Annulla is
            // rightmost and OK is to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The fill control is added before the bottom strip on purpose: WinForms docks the
            // later-added strip first, so the control fills only the space above it.
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            Controls.Add(buttons);
            // Enter clicks OK and Esc clicks Annulla.
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The width of 340 fits FieldPanel's rows, which end at 180 + 140 = 320. With
            // PageSetupPanel's seven rows, the panel is 8 + 7 × 28 + 8 = 212 high and the client
            // area is 212 + 34 = 246.
            ClientSize = new Size(340, control.Height + buttons.Height);
        }
    }

    /// <summary>A column of labelled fields, the base of the dialogs' controls.</summary>
    public class FieldPanel : UserControl
    {
        /// <summary>
        /// The y of the next row; it starts 8 pixels from the top edge and moves down 28 for each
        /// field.
        /// </summary>
        private int top = 8;

        /// <summary>
        /// The label sits 3 pixels lower than its field so that the text lines up with the field's
        /// content. The panel's Height is reset after each row, which is what Host and the forms
        /// read. The field is returned with its own type so the caller can keep it in a typed
        /// field.
        /// </summary>
        protected T Add<T>(string caption, T field) where T : Control
        {
            Controls.Add(new Label { Text = caption, Left = 8, Top = top + 3, Width = 170 });
            field.Left = 180;
            field.Top = top;
            field.Width = 140;
            Controls.Add(field);
            top += 28;
            Height = top + 8;
            return field;
        }

        /// <summary>
        /// The range runs from -maximum to maximum. A Value set outside it throws
        /// ArgumentOutOfRangeException, so the Init and setter methods below need values inside it.
        /// With decimals at 0 the field holds whole numbers, which is why the properties cast Value
        /// to int.
        /// </summary>
        protected NumericUpDown AddNumber(string caption, decimal maximum, int decimals = 0)
        {
            return Add(caption, new NumericUpDown { Minimum = -maximum, Maximum = maximum, DecimalPlaces = decimals });
        }

        protected CheckBox AddCheck(string caption)
        {
            return Add(caption, new CheckBox());
        }

        /// <summary>
        /// The button's BackColor is itself the stored colour, so the properties read and write it
        /// directly.
        /// </summary>
        protected Button AddColor(string caption, Color color)
        {
            Button button = Add(caption, new Button { BackColor = color, FlatStyle = FlatStyle.Flat });
            button.Click += delegate
            {
                // The colour dialog opens on the current colour, and only OK replaces it; Cancel
                // keeps the old one.
                using (ColorDialog dialog = new ColorDialog { Color = button.BackColor, FullOpen = true })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        button.BackColor = dialog.Color;
                }
            };
            return button;
        }

        /// <summary>
        /// The first item is selected at once so a read never sees -1. The list therefore needs at
        /// least one item, because selecting index 0 of an empty list throws.
        /// </summary>
        protected ComboBox AddChoice(string caption, params object[] items)
        {
            ComboBox combo = Add(caption, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            combo.Items.AddRange(items);
            combo.SelectedIndex = 0;
            return combo;
        }
    }

    /// <summary>Page margins and the header and footer distances.</summary>
    public class PageSetupPanel : FieldPanel
    {
        private readonly NumericUpDown left, right, top, bottom, header, footer;
        private readonly CheckBox wholeSection;

        public PageSetupPanel()
        {
            left = AddNumber("Sinistra", 100000);
            right = AddNumber("Destra", 100000);
            top = AddNumber("Superiore", 100000);
            bottom = AddNumber("Inferiore", 100000);
            header = AddNumber("Intestazione", 100000);
            footer = AddNumber("Piè di pagina", 100000);
            // The box starts checked; nothing in Init changes it.
            wholeSection = AddCheck("Intera sezione");
            wholeSection.Checked = true;
        }

        /// <summary>
        /// Each value must lie within ±100000, the range the fields were built with.
        /// </summary>
        public void Init(int sinistra, int destra, int superiore, int inferiore, int intestazione, int pie)
        {
            left.Value = sinistra;
            right.Value = destra;
            top.Value = superiore;
            bottom.Value = inferiore;
            header.Value = intestazione;
            footer.Value = pie;
        }

        public decimal DistanzaSinistra { get { return left.Value; } }
        public decimal DistanzaDestra { get { return right.Value; } }
        public decimal DistanzaSuperiore { get { return top.Value; } }
        public decimal DistanzaInferiore { get { return bottom.Value; } }
        public decimal DistanzaIntestazione { get { return header.Value; } }
        public decimal DistanzaPie { get { return footer.Value; } }
        public bool InteraSezione { get { return wholeSection.Checked; } }
    }

    public class PageMarginsForm : EditorDialog
    {
        public PageMarginsForm()
        {
            CtrlImpostaPagina = new PageSetupPanel();
            Host(CtrlImpostaPagina, "Margini");
        }

        public PageSetupPanel CtrlImpostaPagina { get; }
    }

    /// <summary>Edits the report page (SettingsBinder.PageSettings) and keeps it on OK.</summary>
    public class PageSetupForm : EditorDialog
    {
        private readonly PageSetupPanel panel = new PageSetupPanel();

        public PageSetupForm()
        {
            PageSettings settings = SettingsBinder.PageSettings;
            // The panel starts from the current page settings, so unchanged fields are written
            // back as they were.
            panel.Init(settings.LeftMargin, settings.RightMargin, settings.TopMargin, settings.BottomMargin, settings.HeaderOffset, settings.FooterOffset);
            Host(panel, "Imposta pagina");
            // The handler writes back only when the dialog closes with OK. Annulla, Esc and the
            // title-bar close all give Cancel and leave the settings as they were. The int casts
            // lose nothing, because the fields have no decimal places.
            FormClosing += delegate
            {
                if (DialogResult != DialogResult.OK)
                    return;
                settings.LeftMargin = (int)panel.DistanzaSinistra;
                settings.RightMargin = (int)panel.DistanzaDestra;
                settings.TopMargin = (int)panel.DistanzaSuperiore;
                settings.BottomMargin = (int)panel.DistanzaInferiore;
                settings.HeaderOffset = (int)panel.DistanzaIntestazione;
                settings.FooterOffset = (int)panel.DistanzaPie;
            };
        }
    }

    /// <summary>Which sides of a paragraph have a border, its line and its shading.</summary>
    public class ParagraphBorderControl : FieldPanel
    {
        private readonly CheckBox left, right, top, bottom, between, doubleLine, thick;
        private readonly NumericUpDown shading;
        private readonly Button borderColor;

        public ParagraphBorderControl()
        {
            left = AddCheck("Sinistro");
            right = AddCheck("Destro");
            top = AddCheck("Superiore");
            bottom = AddCheck("Inferiore");
            between = AddCheck("Tra paragrafi");
            doubleLine = AddCheck("Doppio");
            thick = AddCheck("Spesso");
            // The shading field accepts -100 to 100, which is why SetBorder clamps what it is
            // given.
            shading = AddNumber("Sfondo (%)", 100);
            borderColor = AddColor("Colore bordo", Color.Black);
        }

        public bool BordoSinistro { get { return left.Checked; } set { left.Checked = value; } }
        public bool BordoDestro { get { return right.Checked; } set { right.Checked = value; } }
        public bool BordoSuperiore { get { return top.Checked; } set { top.Checked = value; } }
        public bool BordoInferiore { get { return bottom.Checked; } set { bottom.Checked = value; } }
        public bool BordoTraParagrafi { get { return between.Checked; } set { between.Checked = value; } }
        public bool BordoDoppio { get { return doubleLine.Checked; } set { doubleLine.Checked = value; } }
        public bool BordoSpesso { get { return thick.Checked; } set { thick.Checked = value; } }
        /// <summary>
        /// The shading value passes through decimal; a value outside ±100 throws when it is set.
        /// </summary>
        public double PercentualeSfondo { get { return (double)shading.Value; } set { shading.Value = (decimal)value; } }
        public Color ColoreBordo { get { return borderColor.BackColor; } set { borderColor.BackColor = value; } }
    }

    public class ParagraphBorderForm : EditorDialog
    {
        public ParagraphBorderForm()
        {
            CtrlBordiParagrafo = new ParagraphBorderControl();
            Host(CtrlBordiParagrafo, "Bordi paragrafo");
        }

        public ParagraphBorderControl CtrlBordiParagrafo { get; }

        /// <summary>Shows the paragraph's present line kind, shading and border colour.</summary>
        public void SetBorder(int lineType, int shading, Color color)
        {
            // Line type 1 checks Doppio and 2 checks Spesso; any other value leaves both
            // unchecked.
            CtrlBordiParagrafo.BordoDoppio = lineType == 1;
            CtrlBordiParagrafo.BordoSpesso = lineType == 2;
            // The shading is clamped to 0..100 before it reaches the field, which would throw
            // above 100. For example, 150 shows as 100 and -5 shows as 0.
            CtrlBordiParagrafo.PercentualeSfondo = Math.Max(0, Math.Min(100, shading));
            CtrlBordiParagrafo.ColoreBordo = color;
        }
    }

    /// <summary>The background colour of a paragraph.</summary>
    public class ParagraphShadingPanel : FieldPanel
    {
        private readonly Button color;

        public ParagraphShadingPanel()
        {
            // The button starts white; Init replaces that with the paragraph's colour.
            color = AddColor("Colore sfondo", Color.White);
        }

        public void Init(Color value)
        {
            color.BackColor = value;
        }

        public Color Color { get { return color.BackColor; } }
    }

    public class ParagraphShadingForm : EditorDialog
    {
        public ParagraphShadingForm()
        {
            CtrlColoreSfondoParagrafo = new ParagraphShadingPanel();
            Host(CtrlColoreSfondoParagrafo, "Sfondo paragrafo");
        }

        public ParagraphShadingPanel CtrlColoreSfondoParagrafo { get; }
    }

    /// <summary>Space before and after a paragraph and between its lines.</summary>
    public class SpacingControl : FieldPanel
    {
        public enum LineSpacingKind
        {
            Singola,
            UnaEMezza,
            Doppia,
            Multipla,
            Minima,
            Esatta
        }

        private readonly NumericUpDown before, after, lines, percent, multiple;
        private readonly ComboBox kind;

        public SpacingControl()
        {
            before = AddNumber("Spazio prima", 100000);
            after = AddNumber("Spazio dopo", 100000);
            // Enum.GetNames lists the names in value order, so the combo's index equals the
            // LineSpacingKind value. TipoInterlinea casts between the two, and the enum's values
            // must stay 0 to 5 in a row for this to hold.
            kind = AddChoice("Interlinea", Enum.GetNames(typeof(LineSpacingKind)));
            lines = AddNumber("Spazio tra le linee", 100000);
            percent = AddNumber("Percentuale", 1000);
            // The only field with one decimal place, so values such as 1.5 keep their fraction.
            multiple = AddNumber("Multiplo", 100, 1);
        }

        public int SpazioPrima { get { return (int)before.Value; } set { before.Value = value; } }
        public int SpazioDopo { get { return (int)after.Value; } set { after.Value = value; } }
        public double SpazioTraLinee { get { return (double)lines.Value; } set { lines.Value = (decimal)value; } }
        public int SpazioTraLineePercentuale { get { return (int)percent.Value; } set { percent.Value = value; } }
        public double NMulti { get { return (double)multiple.Value; } set { multiple.Value = (decimal)value; } }
        /// <summary>
        /// Setting a kind outside 0..5 throws, because that index does not exist in the combo.
        /// </summary>
        public LineSpacingKind TipoInterlinea { get { return (LineSpacingKind)kind.SelectedIndex; } set { kind.SelectedIndex = (int)value; } }

        /// <summary>Single, one and a half or double spacing: a percentage of the line.</summary>
        public bool IsLine { get { return TipoInterlinea <= LineSpacingKind.Doppia; } }

        /// <summary>
        /// Multipla is the one kind read together with NMulti; Minima and Esatta are neither IsLine
        /// nor IsMultiLine.
        /// </summary>
        public bool IsMultiLine { get { return TipoInterlinea == LineSpacingKind.Multipla; } }
    }

    public class ParagraphSpacingForm : EditorDialog
    {
        public ParagraphSpacingForm()
        {
            CtrlSpaziaturaParagrafo = new SpacingControl();
            Host(CtrlSpaziaturaParagrafo, "Spaziatura paragrafo");
        }

        public SpacingControl CtrlSpaziaturaParagrafo { get; }
    }

    /// <summary>The borders, colours and text margin of table cells.</summary>
    public class BorderEditorControl : FieldPanel
    {
        private readonly NumericUpDown range, top, bottom, left, right, margin;
        private readonly CheckBox selection;
        private readonly Button borderColor, backgroundColor;

        public BorderEditorControl()
        {
            // The Celle field is filled only through LoadValues. BorderSettings passes its current
            // value back, so it keeps whatever it held.
            range = AddNumber("Celle", 100);
            top = AddNumber("Superiore", 1000);
            bottom = AddNumber("Inferiore", 1000);
            left = AddNumber("Sinistro", 1000);
            right = AddNumber("Destro", 1000);
            selection = AddCheck("Bordo della selezione");
            borderColor = AddColor("Colore bordo", Color.Black);
            backgroundColor = AddColor("Colore sfondo", Color.White);
            margin = AddNumber("Margine testo", 10000);
        }

        /// <summary>
        /// BackgroundColor is not among these values; BorderSettings.Initialize sets it separately.
        /// </summary>
        public void LoadValues(int intervallo, int superiore, int inferiore, int sinistro, int destro, bool bordoSelezione, Color colore, int margineTesto)
        {
            Intervallo = intervallo;
            SpessoreSuperiore = superiore;
            SpessoreInferiore = inferiore;
            SpessoreSinistro = sinistro;
            SpessoreDestro = destro;
            BordoSelezione = bordoSelezione;
            BorderColor = colore;
            MargineTesto = margineTesto;
        }

        public int Intervallo { get { return (int)range.Value; } set { range.Value = value; } }
        public int SpessoreSuperiore { get { return (int)top.Value; } set { top.Value = value; } }
        public int SpessoreInferiore { get { return (int)bottom.Value; } set { bottom.Value = value; } }
        public int SpessoreSinistro { get { return (int)left.Value; } set { left.Value = value; } }
        public int SpessoreDestro { get { return (int)right.Value; } set { right.Value = value; } }
        public int MargineTesto { get { return (int)margin.Value; } set { margin.Value = value; } }
        public bool BordoSelezione { get { return selection.Checked; } set { selection.Checked = value; } }
        public Color BorderColor { get { return borderColor.BackColor; } set { borderColor.BackColor = value; } }
        public Color BackgroundColor { get { return backgroundColor.BackColor; } set { backgroundColor.BackColor = value; } }
    }

    /// <summary>BorderEditorControl as the cell border and background dialog reads it.</summary>
    public class BorderSettings : BorderEditorControl
    {
        public void Initialize(int top, int bottom, int left, int right, bool outline, Color border, int leftMargin, Color background)
        {
            // Intervallo is passed back unchanged because the cell dialog's caller gives no range.
            // leftMargin lands in the text margin field (MargineTesto) and outline lands in the
            // selection-border box.
            LoadValues(Intervallo, top, bottom, left, right, outline, border, leftMargin);
            BackgroundColor = background;
        }

        public int TopBorder { get { return SpessoreSuperiore; } }
        public int BottomBorder { get { return SpessoreInferiore; } }
        public int LeftBorder { get { return SpessoreSinistro; } }
        public int RightBorder { get { return SpessoreDestro; } }
        public bool Outline { get { return BordoSelezione; } }
        public Color ColorBorder { get { return BorderColor; } }
        public Color ColorBackground { get { return BackgroundColor; } }
        /// <summary>
        /// The text margin field read under the cell dialog's name.
        /// </summary>
        public int LeftMargin { get { return MargineTesto; } }
    }

    public class CellBorderForm : EditorDialog
    {
        public CellBorderForm()
        {
            CtrlBordiSfondoCella = new BorderSettings();
            Host(CtrlBordiSfondoCella, "Bordi e sfondo cella");
        }

        public BorderSettings CtrlBordiSfondoCella { get; }
    }

    /// <summary>Rows and columns of a new table.</summary>
    public class TableSizeSelector : FieldPanel
    {
        private readonly NumericUpDown rows, columns;
        private readonly CheckBox fit;

        public TableSizeSelector()
        {
            // Rows and columns start at 0 until the caller sets them.
            rows = AddNumber("Righe", 1000);
            columns = AddNumber("Colonne", 100);
            fit = AddCheck("Adatta al contenuto");
        }

        public int NumeroRighe { get { return (int)rows.Value; } set { rows.Value = value; } }
        public int NumeroColonne { get { return (int)columns.Value; } set { columns.Value = value; } }
        public bool FitToContent { get { return fit.Checked; } set { fit.Checked = value; } }
    }

    /// <summary>The paragraph's tab stops, and the one to set: position, kind and leader.</summary>
    public class TabStopEditor : FieldPanel
    {
        private readonly ListBox stops;
        private readonly NumericUpDown position;
        private readonly ComboBox kind, leader;

        public TabStopEditor()
        {
            // The list is given a height of 60, taller than a 28-pixel row, so the constructor
            // adds 40 to the panel's height afterwards.
            stops = Add("Tabulazioni", new ListBox { Height = 60 });
            position = AddNumber("Posizione", 100000);
            kind = AddChoice("Allineamento", "Sinistra", "Destra", "Centro", "Decimale");
            leader = AddChoice("Carattere", "Nessuno", "Punto", "Trattino", "Sottolineato");
            Height += 40;
        }

        public void Init()
        {
            // Clears only the list of stops; the position, alignment and leader fields keep their
            // values.
            stops.Items.Clear();
        }

        public void AddTabStop(double posizioneCm, int tipo, int simbolo)
        {
            // The type is clamped to the alignment names, so 7 shows as Decimale and -1 as
            // Sinistra. The leader is shown as its raw number. The position is formatted with two
            // decimals in the current culture, so 2.5 with type 1 and leader 0 gives "2.50 cm
            // (Destra, 0)", or "2,50" under a comma culture.
            stops.Items.Add(string.Format("{0:0.00} cm ({1}, {2})", posizioneCm, kind.Items[Math.Max(0, Math.Min(tipo, kind.Items.Count - 1))], simbolo));
        }

        public int PosizioneTab { get { return (int)position.Value; } set { position.Value = value; } }
        /// <summary>
        /// The index follows the item order: 0 Sinistra, 1 Destra, 2 Centro, 3 Decimale. The leader
        /// uses 0 Nessuno to 3 Sottolineato.
        /// </summary>
        public int TipoTab { get { return kind.SelectedIndex; } set { kind.SelectedIndex = value; } }
        public int SimboloTab { get { return leader.SelectedIndex; } set { leader.SelectedIndex = value; } }
    }

    /// <summary>
    /// The window of the template variables (the editor's insert-variable command): the list read
    /// from the variables file, a double-clicked variable written into the document at the caret;
    /// ApplyStyles exports the list (the export-variables command). Closing only hides it, so the
    /// editor shows the same window again.
    /// </summary>
    public class PrintOptions : XtraForm
    {
        private readonly Tern editor;

        public PrintOptions(Tern editor, string variablesFilePath)
        {
            this.editor = editor;
            Variables = new VariableTreePanel();
            Variables.Dock = DockStyle.Fill;
            // The list is loaded once, here. Because a user close only hides the window, the
            // loaded list lives as long as the form does.
            Variables.LoadVariables(variablesFilePath);
            Variables.Da_TEControlEventHandler += new VariableTreePanel.VariableSelectedEventHandler(OnVariableSelected);
            Controls.Add(Variables);
            Text = ExportMessages.Variabili;
            ClientSize = new Size(320, 420);
            ShowInTaskbar = false;
            // Only a close with CloseReason.UserClosing is cancelled and turned into Hide. Any
            // other reason, such as the owner form closing or Windows shutting down, lets the form
            // really close.
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason != CloseReason.UserClosing)
                    return;
                e.Cancel = true;
                Hide();
            };
        }

        public VariableTreePanel Variables { get; }

        public void ApplyStyles()
        {
            Variables.ExportVariables();
        }

        /// <summary>
        /// Single clicks and empty names are ignored. Nothing is inserted while the editor is in
        /// read-only mode.
        /// </summary>
        private void OnVariableSelected(object sender, VariableTreePanel.VariableSelectedEventArgs e)
        {
            if (e.DoubleClick && !string.IsNullOrEmpty(e.Variabile) && !editor.ReadOnlyMode)
                editor.InsertTerText(e.Variabile, true);
        }
    }

    /// <summary>The page set-up the editor applies (PageSetupForm edits PageSettings).</summary>
    public static partial class SettingsBinder
    {
        /// <summary>
        /// This field is set once from MarkupFormatter.Settings when the class is first used;
        /// PageSetupForm reads it each time a form is built.
        /// </summary>
        public static PageSettings PageSettings = MarkupFormatter.Settings;

        /// <summary>
        /// PageSetupForm only edits the settings; the editor's margins change when this method is
        /// called with them.
        /// </summary>
        public static void ApplyPageSettings(Tern editor, PageSettings settings)
        {
            editor.TerSetMarginEx(0, settings.LeftMargin, settings.RightMargin, settings.TopMargin, settings.BottomMargin, settings.HeaderOffset, settings.FooterOffset, true);
        }
    }
}
