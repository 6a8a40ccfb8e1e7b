/*
 * Sizes and shows the recent-folders grid based on how many entries AppState.RecentFoldersManager
 * holds, and tracks the highlighted row in the list, card and recent views. RefreshRecentFolders
 * compares the folder count with a threshold read from EmbeddedData2. It then either hides the
 * panels, or shows them, resizes the grid and rebinds it. The two index setters redraw the old and
 * new rows and pick the grid cursor by comparing the new index with values from EmbeddedData2.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    public partial class AccessoryTypes : WizardPageBase, IAccessoryList
    {
        private void ResizeRecentPanel()
        {
            // The count is recomputed with LINQ on each call, so it always reflects the current
            // RecentFolders contents.
            int folderCount = System.Linq.Enumerable.Count<RecentFileRow>(AppState.RecentFoldersManager.RecentFolders);
            // The grid height is the row count times a per-row value from EmbeddedData2, e.g. 5
            // folders with a value of 20 give 100.
            historyGrid.Height = folderCount * EmbeddedData2.ReadInt32(60216);
            leftPanel.Height =
            historyGrid.Height + EmbeddedData2.ReadInt32(60220);
            // When the room left in contentPanel after a margin, the count label and the footer is
            // less than the grid height, the grid is clamped to that room and the left panel is
            // recomputed from the clamped height.
            if (contentPanel.Height -
                EmbeddedData2.ReadInt32(60224) -
                countLabel.Height -
                footerPanel.Height <
                historyGrid.Height)
            {
                historyGrid.Height = contentPanel.Height - EmbeddedData2.ReadInt32(60228) - countLabel.Height - footerPanel.Height;
                leftPanel.Height = historyGrid.Height + EmbeddedData2.ReadInt32(60232);
            }
        }

        private void RefreshRecentFolders()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (System.Linq.Enumerable.Count<RecentFileRow>(AppState.RecentFoldersManager.RecentFolders) > EmbeddedData2.ReadInt32(60236))
            {
                // Visibility comes from testing EmbeddedData2 values for nonzero rather than from
                // literal booleans.
                leftPanel.Visible = EmbeddedData2.ReadInt32(60240) != 0;
                countLabel.Visible = EmbeddedData2.ReadInt32(60244) != 0;
                ResizeRecentPanel();
                // Clearing DataSource first makes the grid rebind even when the same collection
                // instance is assigned again.
                historyGrid.DataSource = null;
                historyGrid.DataSource = AppState.RecentFoldersManager.RecentFolders;
            }
            else
            {
                leftPanel.Visible = EmbeddedData2.ReadInt32(60252) != 0;
                countLabel.Visible = EmbeddedData2.ReadInt32(60256) != 0;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The setter does nothing when the value is unchanged; otherwise it redraws both rows in
        /// whichever mode is checked, and if neither mode is checked only the field changes.
        /// </summary>
        private int ListSelectedIndex
        {
            get { return listSelectedIndex; }
            set
            {
                if (listSelectedIndex != value)
                {
                    int previousIndex = listSelectedIndex;
                    listSelectedIndex = value;
                    if (listModeButton.Checked)
                    {
                        listView.RefreshRow(previousIndex);
                        listView.RefreshRow(listSelectedIndex);
                        // Indexes at or above the EmbeddedData2 value get a hand cursor; lower
                        // ones get the default cursor.
                        if (listSelectedIndex >= EmbeddedData2.ReadInt32(60260))
                        {
                            listGrid.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            listGrid.Cursor = Cursors.Default;
                        }
                    }
                    else if (cardModeButton.Checked)
                    {
                        cardView.RefreshRow(previousIndex);
                        cardView.RefreshRow(listSelectedIndex);
                        if (listSelectedIndex >= EmbeddedData2.ReadInt32(60264))
                        {
                            cardGrid.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            cardGrid.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as ListSelectedIndex but always targets the recent-folders
        /// grid, with no mode check.
        /// </summary>
        private int RecentSelectedIndex
        {
            get { return recentSelectedIndex; }
            set
            {
                if (recentSelectedIndex != value)
                {
                    int previousIndex = recentSelectedIndex;
                    recentSelectedIndex = value;
                    historyView.RefreshRow(previousIndex);
                    historyView.RefreshRow(recentSelectedIndex);
                    if (recentSelectedIndex >= EmbeddedData2.ReadInt32(60268))
                    {
                        historyGrid.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        historyGrid.Cursor = Cursors.Default;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, before the base
            // class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
