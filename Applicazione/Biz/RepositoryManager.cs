/*
 * Builds DevExpress repository items (in-cell editors) for grid columns and property-grid rows,
 * each configured from scratch on every call. Every factory sets the same regular 10-pixel font,
 * taken from the application's global font name, on all appearance states. Each then fills its
 * items and wires the caller's optional handler. Every editor is also wired to a shared
 * EditValueChanged handler that commits the value at once when the editor sits in a
 * PropertyGridControl. The picker editors also get a QueryPopUp handler that suppresses their
 * list, so picking happens through the caller's button handler instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Language;
using System.ComponentModel;
using DevExpress.Utils;

namespace Applicazione.Biz
{
   /// <summary>
   /// Holds no state, so one instance can serve any number of grids. Each returned item keeps a
   /// reference to this instance through the subscribed instance handlers.
   /// </summary>
   sealed class RepositoryManager
    {
       public RepositoryManager()
           : base()
        { }
        public RepositoryItemComboBox GetRepositoryComboBox(string itemsWithPipe, EventHandler selectedIndexChangedHandler = null, string nullText = "", bool onlyView = false)
        {
            // Plain string combo: the chosen text itself becomes the cell value. SingleClick opens
            // the list on the first click, and CycleOnDblClick is off so a double click does not
            // step to the next item.
            RepositoryItemComboBox rComboElenco = new RepositoryItemComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = ShowDropDown.SingleClick,
                NullText = nullText
                
            };
            // Each appearance state gets its own Font instance built from the global font name.
            // UseFont must be set beside it, or the appearance keeps the inherited font.
            rComboElenco.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.Appearance.Options.UseFont = true;
            rComboElenco.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceDisabled.Options.UseFont = true;
            rComboElenco.AppearanceDropDown.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceDropDown.Options.UseFont = true;
            rComboElenco.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceFocused.Options.UseFont = true;
            rComboElenco.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceReadOnly.Options.UseFont = true;
            rComboElenco.Appearance.Options.UseTextOptions = true;
            rComboElenco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

            // The default buttons are removed first, so the result has either exactly one combo
            // arrow or, in view-only mode, no button at all.
            rComboElenco.Buttons.Clear();

            if (!onlyView)
                rComboElenco.Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });

            rComboElenco.Items.Clear();
            // Null or empty input leaves the list empty rather than adding one blank item.
            if (!String.IsNullOrEmpty(itemsWithPipe))
            {
                // Splits on the pipe separator, keeping empty segments: "A||B" gives three items
                // with an empty middle one, and a trailing pipe adds an empty last item.
                string[] items = itemsWithPipe.Split('|');
                for (int i = 0; i < items.Length; i += 1)
                    rComboElenco.Items.Add(items[i]);
            };

            // Registered before the caller's handler, so property-grid edits are posted no matter
            // what the caller subscribes.
            rComboElenco.EditValueChanged += new EventHandler(rep_EditValueChanged);

            if (selectedIndexChangedHandler != null)
            {
                rComboElenco.SelectedIndexChanged += selectedIndexChangedHandler;
            }

            return rComboElenco;
        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemSpinEdit.
        /// Uso tipico: come column editor di un barpager.
        /// Se eventHandle <> null viene sottoscritto l'evento della gestione del valore nel grid
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public RepositoryItemSpinEdit GetRepositorySpin(string mask, bool clearbuttons, double minValue = 0, double maxValue = 0, double increment = 1, EventHandler editValueChangedHandler = null)
        {
            // The double arguments are cast to decimal, so NaN or values beyond the decimal range
            // throw OverflowException here.
            RepositoryItemSpinEdit rNumeri = new RepositoryItemSpinEdit
            {
                IsFloatValue = false,
                AutoHeight = false,
                MinValue = (decimal)minValue,
                MaxValue = (decimal)maxValue,
                Increment = (decimal)increment
            };
            rNumeri.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rNumeri.Appearance.Options.UseFont = true;
            rNumeri.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rNumeri.AppearanceDisabled.Options.UseFont = true;
            rNumeri.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rNumeri.AppearanceFocused.Options.UseFont = true;
            rNumeri.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rNumeri.AppearanceReadOnly.Options.UseFont = true;
            // UseMaskAsDisplayFormat makes the unfocused cell show the value formatted with the
            // same mask used while typing.
            rNumeri.Mask.EditMask = mask;
            rNumeri.Mask.UseMaskAsDisplayFormat = true;

            // With clearbuttons the up/down buttons disappear, but the value can still be typed
            // through the mask.
            if (clearbuttons)
            {
                rNumeri.Buttons.Clear();
            }
            // No shared rep_EditValueChanged is attached here, so in a property grid a spin value
            // is committed only by the grid's own logic or by the caller's handler.
            if (editValueChangedHandler != null)
            {
                rNumeri.EditValueChanged += editValueChangedHandler;
            }
            return rNumeri;

        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemImageComboBox con elenco composizione.
        /// Uso tipico: column editor del barpager dell'elenco dei disegni, come rappresentazione del campo Componente
        /// </summary>
        /// <param name="buttonClickHandler"></param>
        /// <returns></returns>
        public RepositoryItemImageComboBox GetRepositoryComponente(ButtonPressedEventHandler buttonClickHandler)
        {
            // Component picker: shows a value as text, but its list is never opened (see the
            // QueryPopUp handler). The button is the only way to change the value.
            RepositoryItemImageComboBox rComboComponente = new RepositoryItemImageComboBox()
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                DropDownRows = 10,
                ShowDropDown = ShowDropDown.SingleClick
            };
            rComboComponente.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.Appearance.Options.UseFont = true;
            rComboComponente.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceDisabled.Options.UseFont = true;
            rComboComponente.AppearanceDropDown.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceDropDown.Options.UseFont = true;
            rComboComponente.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceFocused.Options.UseFont = true;
            rComboComponente.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceReadOnly.Options.UseFont = true;
            rComboComponente.Buttons.Clear();
            // The single button is of the Glyph kind and carries the ResComuni.Find image, the
            // tooltip, auto width and a Ctrl+F shortcut. Since the popup is cancelled, pressing it
            // only raises ButtonClick for the caller's handler.
            rComboComponente.Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, String.Empty, -1, true, true, false, HorzAlignment.Default,ResComuni.Find,new KeyShortcut(Keys.Control | Keys.F), "Modifica composizione")
            });
            // One fixed item maps the edit value 7 to its description, with image index -1 (no
            // image).
            rComboComponente.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ongetto", 7, -1)});

            rComboComponente.EditValueChanged += new EventHandler(rep_EditValueChanged);
            // Cancelling every popup request keeps the list closed, so the item only translates
            // the stored value into text.
            rComboComponente.QueryPopUp += new CancelEventHandler(rep_QueryPopUp);

            if (buttonClickHandler != null)
            {
                rComboComponente.ButtonClick += buttonClickHandler;
            }
            return rComboComponente;
        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemImageComboBox come elenco delle funzionalità.
        /// Uso tipico:  column editor del barpager dell'elenco dei disegni, come rappresentazione del campo Funzionalità
        /// </summary>
        /// <param name="buttonClickHandler"></param>
        /// <returns></returns>
        public RepositoryItemImageComboBox GetRepositoryFunzionalita(ButtonPressedEventHandler buttonClickHandler, string testo)
        {
            // Same picker pattern as the component editor. Here the description of the single item
            // comes from the caller.
            RepositoryItemImageComboBox rComboComponente = new RepositoryItemImageComboBox()
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                DropDownRows = 10,
                ShowDropDown = ShowDropDown.SingleClick,

            };
            rComboComponente.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.Appearance.Options.UseFont = true;
            rComboComponente.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceDisabled.Options.UseFont = true;
            rComboComponente.AppearanceDropDown.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceDropDown.Options.UseFont = true;
            rComboComponente.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceFocused.Options.UseFont = true;
            rComboComponente.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboComponente.AppearanceReadOnly.Options.UseFont = true;
            rComboComponente.Buttons.Clear();
            // A default EditorButton replaces the cleared ones. It gets no image, tooltip or
            // shortcut.
            rComboComponente.Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            rComboComponente.Items.Clear();

            // Items are cleared first, so the only entry maps value 7 to the caller's testo, with
            // no image.
            rComboComponente.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {new DevExpress.XtraEditors.Controls.ImageComboBoxItem(testo,7,-1)});

            rComboComponente.EditValueChanged += new EventHandler(rep_EditValueChanged);
            rComboComponente.QueryPopUp += new CancelEventHandler(rep_QueryPopUp);

            if (buttonClickHandler != null)
            {
                rComboComponente.ButtonClick += buttonClickHandler;
            }
            return rComboComponente;
        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemImageComboBox con i valori passati nella stringa delimitata da paipe.
        /// Uso tipico:  column repository
        /// </summary>
        /// <param name="buttonClickHandler"></param>
        /// <returns></returns>
        public RepositoryItemImageComboBox GetRepositoryComboBoxPersonalizzato(string itemsWithPipe, EventHandler selectedIndexChangedHandler = null, string nullText = "", bool onlyView = false)
        {
            // Unlike GetRepositoryComboBox, each entry's value is its zero-based position, not its
            // text. For "Rosso|Verde" the cell stores 1 when Verde is shown. A stored value with
            // no matching index matches no item.
            RepositoryItemImageComboBox rComboElenco = new RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = ShowDropDown.SingleClick,
                NullText = nullText
            };
            rComboElenco.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.Appearance.Options.UseFont = true;
            rComboElenco.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceDisabled.Options.UseFont = true;
            rComboElenco.AppearanceDropDown.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceDropDown.Options.UseFont = true;
            rComboElenco.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceFocused.Options.UseFont = true;
            rComboElenco.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            rComboElenco.AppearanceReadOnly.Options.UseFont = true;
            rComboElenco.Appearance.Options.UseTextOptions = true;
            rComboElenco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;

            rComboElenco.Buttons.Clear();

            if (!onlyView)
                rComboElenco.Buttons.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });

            rComboElenco.Items.Clear();
            if (!String.IsNullOrEmpty(itemsWithPipe))
            {
                // Same splitting rules as the plain combo, and empty segments still consume an
                // index.
                string[] items = itemsWithPipe.Split('|');
                for (int i = 0; i < items.Length; i += 1)
                    rComboElenco.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(items[i], i));
            };

            rComboElenco.EditValueChanged += new EventHandler(rep_EditValueChanged);

            if (selectedIndexChangedHandler != null)
            {
                rComboElenco.SelectedIndexChanged += selectedIndexChangedHandler;
            }

            return rComboElenco;
        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemImageComboBox con i valori si e no.
        /// Uso tipico:  columnare
        /// </summary>
        /// <param name="buttonClickHandler"></param>
        /// <returns></returns>
        public RepositoryItemImageComboBox GetRepositoryComboSiNo(ButtonPressedEventHandler buttonClickHandler)
        {
            // The returned editor keeps its default button and its list opens normally, because
            // the base builder neither clears buttons nor cancels the popup. The
            // buttonClickHandler argument is only forwarded to that builder.
            RepositoryItemImageComboBox riCmbSiNo = GetRepositoryImageComboBox(buttonClickHandler);
            FillCmbSiNo(riCmbSiNo);
            return riCmbSiNo;
        }

        /// <summary>
        /// Static so it can also fill a yes/no editor built elsewhere. It appends without clearing,
        /// so calling it twice on the same item lists yes and no twice.
        /// </summary>
        public static void FillCmbSiNo(RepositoryItemImageComboBox riCmbSiNo)
        {
            // Values are the booleans true and false, so a bool field shows the localized yes/no
            // texts.
            riCmbSiNo.Items.Add(new ImageComboBoxItem(ResStringheRepositoryManager.Si, true));
            int index = riCmbSiNo.Items.Add(new ImageComboBoxItem(ResStringheRepositoryManager.No, false));
        }

        /// <summary>
        /// Restituisce un'item di tipo RepositoryItemImageComboBox vuoto, con i font standard.
        /// Uso tipico: columnare
        /// </summary>
        /// <param name="buttonClickHandler"></param>
        /// <returns></returns>
        private RepositoryItemImageComboBox GetRepositoryImageComboBox(ButtonPressedEventHandler buttonClickHandler)
        {
            // Base for editors that are filled later: no items, default buttons kept, and no
            // QueryPopUp cancel.
            RepositoryItemImageComboBox ric = new RepositoryItemImageComboBox()
            {
                CycleOnDblClick = false,
                AutoHeight = false,
                ShowDropDown = ShowDropDown.SingleClick
            };

            ric.Appearance.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ric.Appearance.Options.UseFont = true;
            ric.AppearanceDisabled.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ric.AppearanceDisabled.Options.UseFont = true;
            ric.AppearanceDropDown.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ric.AppearanceDropDown.Options.UseFont = true;
            ric.AppearanceFocused.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ric.AppearanceFocused.Options.UseFont = true;
            ric.AppearanceReadOnly.Font = new Font(RsGlobal.appplicazione.Variabile.FontName, 10, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ric.AppearanceReadOnly.Options.UseFont = true;

            // The shared commit handler is attached here, so every editor built on this base posts
            // to a property grid immediately.
            ric.EditValueChanged += new EventHandler(rep_EditValueChanged);
            return ric;
        }

        #region Eventi
        /// <summary>
        /// Raised by the in-place editor created from a repository item, which is the sender.
        /// Outside a property grid the parent is another control (for example a GridControl), the
        /// cast yields null and nothing is posted.
        /// </summary>
        protected void rep_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor writes the editor's current value to the selected object right away,
            // instead of waiting for focus to leave the row.
            PropertyGridControl p = (sender as BaseEdit).Parent as PropertyGridControl;
            if (p != null)
                p.PostEditor();
        }

        /// <summary>
        /// Shared by the two picker editors, so their drop-down list never appears, whether opened
        /// by click, keyboard or the combo button.
        /// </summary>
        protected void rep_QueryPopUp(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        // Range and step of an amplifier level's gain or loss: hidden numbers, read from the
        // "Applicazione%" table where Installation's twin output panel reads them.
        public static double livelloAmplificatoreGuadagnoPerditaMin => Consts.Double(77584);
        public static double livelloAmplificatoreGuadagnoPerditaMax => Consts.Double(77592);
        public static double livelloAmplificatoreGuadagnoPerditaStep => Consts.Double(77600);
    }

}
