/*
 * A list control that shows PassageLossUnit rows in a grid and wires its toolbar buttons and the
 * grid's double-click to the handlers in the other part of the class. BindData keeps the list in
 * _itemBinding. ReloadGrid pushes that list into the grid and updates the toolbar from the
 * document type, the row count and the read-only flag. ApplyReadOnly makes the same toolbar update
 * when the read-only flag changes.
 */
using System;
using System.Collections.Generic;

namespace Installation
{
    public partial class DocumentListControl5 : BaseListControl
    {
        /// <summary>
        /// Raised through OnDocumentSelected, for example with the archive item built when the
        /// copy-to-archive button is pressed.
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;

        private List<PassageLossUnit> _itemBinding;

        public DocumentListControl5()
        {
            InitializeComponent();

            stepTitle = UiStrings.CtrlElenco;
            // Matches the scroll panel's designed size, so the panel shows scroll bars when the
            // control is smaller than 863 by 560.
            scrollPanel.AutoScrollMinSize = new System.Drawing.Size(863, 560);

            actionBar.PlusButton.Click += OnAddClick;
            actionBar.MinusButton.Click += OnCheckClick;
            actionBar.DuplicateButton.Click += OnApplyClick;
            actionBar.ViewButton.Click += OnOpenClick;
            actionBar.CopyToArchiveButton.Click += OnNotifyClick;
            actionBar.ExportButton.Click += OnGridActionClick;
            CtrlElencoScarichiProdotto.GridView.DoubleClick += OnGridDoubleClick;

            // The grid layout chosen depends on whether this is the internal version.
            if (VersionInfo.IsVersioneInterna)
                CtrlElencoScarichiProdotto.SetMode(GridSettingsForm.LayoutMode.DocFluid_Scarico_prodotto);
            else
                CtrlElencoScarichiProdotto.SetMode(GridSettingsForm.LayoutMode.DocFluid_Scarico_prodotto_a);
        }

        public void OnDocumentSelected(ItemEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }
        /// <summary>
        /// Imposta l'attributo _itemBinding con quantro passato in ingresso
        /// </summary>
        /// <param name="value"></param>
        public override void BindData(object value)
        {
            base.BindData(value);

            // A value of any other type leaves the previous list in place.
            if (value is List<PassageLossUnit>)
                _itemBinding = value as List<PassageLossUnit>;
        }

        public override void ReloadGrid()
        {
            // Clearing the source first forces the grid to rebind even when _itemBinding is the
            // same list instance, so rows added or removed in place appear.
            CtrlElencoScarichiProdotto.GridControl.DataSource = null;
            CtrlElencoScarichiProdotto.GridControl.DataSource = _itemBinding;

            actionBar.SetStateMenu(DocumentType.TipoDocumento, CtrlElencoScarichiProdotto.GridView.RowCount, _isReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            CtrlElencoScarichiProdotto.GridView.OptionsBehavior.ReadOnly = _isReadOnly;
            actionBar.SetStateMenu(DocumentType.TipoDocumento, CtrlElencoScarichiProdotto.GridView.RowCount, _isReadOnly);
        }

        public void RefreshData() => CtrlElencoScarichiProdotto.GridControl.RefreshDataSource();
    }
}
