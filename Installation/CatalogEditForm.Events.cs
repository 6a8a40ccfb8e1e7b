/*
 * Event handlers for the catalog editing form that show catalog entries in dialogs and edit the
 * codes object the form keeps. Single-code fields (Destination, Origin, Reference, Mask, Pattern,
 * Alias) are set through a picker dialog. The picker stores the chosen item's Codice in codes and
 * shows GetBrandCode of that item in a matching editor. List fields (Owner, Group, Segment, Route,
 * Endpoint) are strings of codes joined by one separator read from ResourceDataReader. Handlers
 * append to or remove from these strings and then reload the grid that shows the list.
 * ShowPopupMenu sets currentTarget before the popup opens, and the menu handlers read it to pick
 * which list to extend.
 */
using System;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Installation
{
    public partial class CatalogEditForm : BaseForm
    {
        private void ShowPopupMenu(object sender, EventArgs e)
        {
            // currentTarget is stored before the popup shows so the append handlers, which run
            // later after a menu click, know which list to extend; the value is read from
            // EmbeddedData2 and cast to ContextMenuKind.
            currentTarget = (ContextMenuKind)EmbeddedData2.ReadInt32(88499);
            // MousePosition is the current cursor position in screen coordinates, so the menu
            // opens at the cursor whichever control raised the event.
            popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }



        /// <summary>
        /// Opens the focused row of gridViewThree in the dialog that fits its type, trying
        /// Accessory first and then OpticalFiber. A row of any other type, or no focused row, does
        /// nothing. Each dialog gets a boolean flag made by comparing an integer from EmbeddedData2
        /// with zero.
        /// </summary>
        private void AddFocusedItemFromGridThree(object sender, EventArgs e)
        {
            var row = gridViewThree.GetFocusedRow();
            var accessory = row as Accessory;
            if ( accessory != null)
            {
                AccessoryDialogs.ShowAccessory(context, accessory, EmbeddedData2.ReadInt32(88503) != 0);
            }
            else // è un apparecchio
            {
                var fiber = row as OpticalFiber;
                if (fiber != null)
                {
                    FiberDialogs.ShowFiber(context, fiber, EmbeddedData2.ReadInt32(88507) != 0);
                }
            }
        }

        /// <summary>
        /// Same type dispatch as the gridViewThree handler, for gridViewTwo, with its own flag
        /// values.
        /// </summary>
        private void AddFocusedItemFromGridTwo(object sender, EventArgs e)
        {
            var row = gridViewTwo.GetFocusedRow();
            var accessory = row as Accessory;
            if(accessory != null)
            {
                AccessoryDialogs.ShowAccessory(context, accessory, EmbeddedData2.ReadInt32(88511) != 0);
            }
            else // è un apparecchio
            {
                var fiber = row as OpticalFiber;
                if(fiber != null)
                {
                    FiberDialogs.ShowFiber(context, fiber, EmbeddedData2.ReadInt32(88515) != 0);
                }
            }
        }

        /// <summary>
        /// Same type dispatch again, for firstGridView.
        /// </summary>
        private void AddFocusedItemFromGridOne(object sender, EventArgs e)
        {
            var row = firstGridView.GetFocusedRow();
            var accessory = row as Accessory;
            if (accessory != null)
            {
                AccessoryDialogs.ShowAccessory(context, accessory, EmbeddedData2.ReadInt32(88519) != 0);
            }
            else // è un apparecchio
            {
                var fiber = row as OpticalFiber;
                if (fiber != null)
                {
                    FiberDialogs.ShowFiber(context, fiber, EmbeddedData2.ReadInt32(88523) != 0);
                }
            }
        }

        /// <summary>
        /// Lets the user pick any accessory with no preselection and appends it to the list chosen
        /// by currentTarget, then reloads only that list's grid. Draft goes to Owner and the third
        /// grid, Issued to Group and the second, Cancelled to Segment and the fourth. A cancelled
        /// picker, or any other target, leaves codes unchanged.
        /// </summary>
        private void AppendAccessoryCodeFromMenu(object sender, ItemClickEventArgs e)
        {
            var selected = AccessoryDialogs.SelectAccessory(context, null, null, EmbeddedData2.ReadInt32(88527) != 0);
            if (selected != null)
            {
                switch (currentTarget)
                {
                    case ContextMenuKind.Draft:
                        // The separator goes before the code, so a list that starts empty gets a
                        // leading separator: with separator S and Owner empty, picking A gives
                        // S+A, then picking B gives S+A+S+B.
                        codes.Owner += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadThirdGridItems();
                        break;
                    case ContextMenuKind.Issued:
                        codes.Group += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadSecondGridItems();
                        break;
                    case ContextMenuKind.Cancelled:
                        codes.Segment += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadFourthGridItems();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same routing as the accessory menu handler, but the code comes from the optical fiber
        /// picker, so fiber and accessory codes end up in the same list strings.
        /// </summary>
        private void AppendReceiverCodeFromMenu(object sender, ItemClickEventArgs e)
        {
            var selected = FiberDialogs.SelectFiber(context, null, null, EmbeddedData2.ReadInt32(88531) != 0);
            if (selected != null)
            {
                switch (currentTarget)
                {
                    case ContextMenuKind.Draft:
                        codes.Owner += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadThirdGridItems();
                        break;
                    case ContextMenuKind.Issued:
                        codes.Group += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadSecondGridItems();
                        break;
                    case ContextMenuKind.Cancelled:
                        codes.Segment += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                        LoadFourthGridItems();
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// The first accessory whose Tipo equals DestinationType is only a preselection for the
        /// picker. A null result from the picker returns before codes or the editor are touched.
        /// codes keeps the raw Codice, while the editor shows GetBrandCode of the same item.
        /// </summary>
        private void SetAccessoryOneFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find( ( item ) => { return item.Tipo == Accessory.DestinationType; });
            selected = AccessoryDialogs.SelectAccessory(context, selected, null, EmbeddedData2.ReadInt32(88535) != 0);
            if (selected == null) return;
            codes.Destination = selected.Codice;
            accessoryCodeEditorOne.Codice = GetBrandCode(selected);
        }

        /// <summary>
        /// Shows the accessory whose Codice equals codes.Destination through OpenAccessoryByCode;
        /// the other ByCode handlers do the same for Origin, Reference, Mask and Pattern.
        /// </summary>
        private void ShowAccessoryOneByCode(object sender, EventArgs e)
        {
            OpenAccessoryByCode(codes.Destination);
        }


        private void ShowAccessoryTwoByCode(object sender, EventArgs e)
        {
            OpenAccessoryByCode(codes.Origin);
        }

        /// <summary>
        /// Same flow as the Destination picker, using OriginType, codes.Origin and
        /// accessoryCodeEditorTwo.
        /// </summary>
        private void SetAccessoryTwoFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find((item) => { return item.Tipo == Accessory.OriginType; });
            selected = AccessoryDialogs.SelectAccessory(context, selected, null, EmbeddedData2.ReadInt32(88539) != 0);
            if (selected == null) return;
            codes.Origin = selected.Codice;
            accessoryCodeEditorTwo.Codice = GetBrandCode(selected);
        }
        private void ShowAccessoryThreeByCode(object sender, EventArgs e)
        {
            OpenAccessoryByCode(codes.Reference);
        }


        /// <summary>
        /// Same flow, using ReferenceType, codes.Reference and accessoryCodeEditorThree.
        /// </summary>
        private void SetAccessoryThreeFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find((item) => { return item.Tipo == Accessory.ReferenceType; });
            selected = AccessoryDialogs.SelectAccessory(context, selected, null, EmbeddedData2.ReadInt32(88543) != 0);
            if (selected == null) return;
            codes.Reference = selected.Codice;
            accessoryCodeEditorThree.Codice = GetBrandCode(selected);
        }

        
        /// <summary>
        /// Matches by exact, case-sensitive string equality on Codice and passes the first match to
        /// ShowAccessory along with a flag from EmbeddedData2.
        /// </summary>
        private void OpenAccessoryByCode(String code)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find((item) => { return code == item.Codice; });
            AccessoryDialogs.ShowAccessory(context, selected, EmbeddedData2.ReadInt32(88547) != 0);
        }
        
        private void ShowAccessoryFourByCode(object sender, EventArgs e)
        {
            OpenAccessoryByCode(codes.Mask);
        }

        /// <summary>
        /// Mask picker: it stores into codes.Mask but writes accessoryCodeEditorFive, while the
        /// Pattern picker below writes accessoryCodeEditorFour.
        /// </summary>
        private void SetAccessoryFourFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find((item) => { return item.Tipo == Accessory.MaskType; });
            selected = AccessoryDialogs.SelectAccessory(context, selected, null, EmbeddedData2.ReadInt32(88551) != 0);
            if (selected == null) return;
            codes.Mask = selected.Codice;
            accessoryCodeEditorFive.Codice = GetBrandCode(selected);
        }

        private void ShowAccessoryFiveByCode(object sender, EventArgs e)
        {
            OpenAccessoryByCode(codes.Pattern);
        }

        private void SetAccessoryFiveFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find((item) => { return item.Tipo == Accessory.PatternType; });
            selected = AccessoryDialogs.SelectAccessory(context, selected, null, EmbeddedData2.ReadInt32(88555) != 0);
            if (selected == null) return;
            codes.Pattern = selected.Codice;
            accessoryCodeEditorFour.Codice = GetBrandCode(selected);
        }

        /// <summary>
        /// Opens the optical receiver whose code is the literal PREDEF every time, whatever
        /// codes.Alias holds.
        /// </summary>
        private void OpenOpticalReceiverByPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find((item) => { return "PREDEF" == item.Codice; });
            OpticalReceiverDialogs.ShowOpticalReceiver(context, selected, EmbeddedData2.ReadInt32(88559) != 0);
        }

        /// <summary>
        /// Preselects the PREDEF receiver in the picker. The choice goes to codes.Alias as raw
        /// Codice and to opticalReceiverCodeEditor as its brand code. A null result leaves both
        /// untouched.
        /// </summary>
        private void SetOpticalReceiverFromPicker(object sender, EventArgs e)
        {
            var selected = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find((item) => { return "PREDEF" == item.Codice; });
            selected = OpticalReceiverDialogs.SelectOpticalReceiver(context, selected, null, EmbeddedData2.ReadInt32(88563) != 0);
            if (selected == null) return;
            codes.Alias = selected.Codice;
            opticalReceiverCodeEditor.Codice = GetBrandCode(selected);
        }

        /// <summary>
        /// Reads the focused row of fifthGridView. The chained as casts give null unless the row is
        /// both a CatalogItem2 and an Accessory, and in that case no dialog opens.
        /// </summary>
        private void EditFocusedItemFromGridFour(object sender, EventArgs e)
        {
            var accessory = fifthGridView.GetFocusedRow() as CatalogItem2 as Accessory;
            if (accessory != null)
            {
                AccessoryDialogs.ShowAccessory(context, accessory, EmbeddedData2.ReadInt32(88567) != 0);
            }
        }
        /// <summary>
        /// Same as the handler above, but reads the focused row of fourthGridView.
        /// </summary>
        private void EditFocusedItemFromGridFive(object sender, EventArgs e)
        {
            var accessory = fourthGridView.GetFocusedRow() as CatalogItem2 as Accessory;
            if (accessory != null)
            {
                AccessoryDialogs.ShowAccessory(context, accessory, EmbeddedData2.ReadInt32(88571) != 0);
            }
        }
        /// <summary>
        /// The pick comes from the accessory picker and is appended to codes.Route with the
        /// separator in front, as in the other append handlers. LoadItemsFromText then rebuilds the
        /// grid from the updated string.
        /// </summary>
        private void AppendReceiverTextFromMenu(object sender, EventArgs e)
        {
            var selected = AccessoryDialogs.SelectAccessory(context, null, null, EmbeddedData2.ReadInt32(88575) != 0);
            if (selected != null)
            {
                codes.Route += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                LoadItemsFromText();
            }
        }

        /// <summary>
        /// Continues only when the confirmation answer, cast to int, equals a value from
        /// EmbeddedData2, and then removes the code of the row focused in fifthGridView from
        /// codes.Route. Example with separator S: Route S+A+S+B splits into an empty entry, A and
        /// B; dropping A and joining gives S+B. If A appears twice, both copies are dropped.
        /// </summary>
        private void RemoveFocusedItemFromReceiverText(object sender, EventArgs e)
        {
            if ((int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(88579))
            {
                // A focused row that is not a CatalogItem2, or no focused row, ends the handler
                // after the confirmation with codes unchanged.
                var item = fifthGridView.GetFocusedRow() as CatalogItem2;
                if (item == null) return;
                // Every entry that equals the code exactly is dropped; longer codes that contain
                // it are kept.
                codes.Route = String.Join(ResourceDataReader.ReadPackedString(43185), Array.FindAll(codes.Route.Split(new[] { ResourceDataReader.ReadPackedString(43185) }, StringSplitOptions.None), (code) => code != item.Codice));
                // This runs after the code is removed. It replaces any leftover gap in the list
                // with a single separator, so the list keeps the same shape that appending
                // produces.
                codes.Route = codes.Route.Replace(ResourceDataReader.ReadPackedString(113057), ResourceDataReader.ReadPackedString(43185));
                // The reload comes after both string edits, so the grid is built from the final
                // list.
                LoadItemsFromText();
            }
        }

        private void AppendAccessoryTextFromMenu(object sender, EventArgs e)
        {
            var selected = AccessoryDialogs.SelectAccessory(context, null, null, EmbeddedData2.ReadInt32(88583) != 0);
            if (selected != null)
            {
                codes.Endpoint += ResourceDataReader.ReadPackedString(43185) + selected.Codice;
                LoadFirstGridItems();
            }
        }

        /// <summary>
        /// Same confirm-then-remove flow as the route handler. It applies to codes.Endpoint using
        /// the row focused in fourthGridView and reloads through LoadFirstGridItems.
        /// </summary>
        private void RemoveFocusedItemFromAccessoryText(object sender, EventArgs e)
        {
            if ((int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(88587))
            {
                var item = fourthGridView.GetFocusedRow() as CatalogItem2;
                if (item == null) return;
                // Same removal rule as the route list: drop entries equal to the code, then
                // collapse any gap, then rebuild the grid from the text.
                codes.Endpoint = String.Join(ResourceDataReader.ReadPackedString(43185), Array.FindAll(codes.Endpoint.Split(new[] { ResourceDataReader.ReadPackedString(43185) }, StringSplitOptions.None), (code) => code != item.Codice));
                codes.Endpoint = codes.Endpoint.Replace(ResourceDataReader.ReadPackedString(113057), ResourceDataReader.ReadPackedString(43185));
                LoadFirstGridItems();
            }
        }

        /// <summary>
        /// Stores the combo's position, not its text, as a PresenceState, so the enum values must
        /// follow the item order. With no selection SelectedIndex is -1, and that value is cast and
        /// stored as it is.
        /// </summary>
        private void StoreSelectedTarget(object sender, EventArgs e)
        {
            codes.Kind = (PresenceState) comboBox.SelectedIndex;
        }

        /// <summary>
        /// Standard WinForms dispose. components holds the designer-created components and is null
        /// when the form has none, hence the check. base.Dispose runs whether or not disposing is
        /// true.
        /// </summary>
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
    }
}
