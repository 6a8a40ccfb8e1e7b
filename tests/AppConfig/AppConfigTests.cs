/*
 * Tests of the App.Config editors, dialog, edit panel and version file. Each test builds the
 * control or object directly, drives it through its own calls or a PerformClick, and asserts on
 * the bound data. Address edits reach the record only on Pause and are dropped on Resume. The
 * dialog's OK button closes and commits only while the panel reports it is running. Bind makes
 * editors read-only for a locked record, and SoftwareInfo reads back what it saves.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Config;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class AppConfigTests
    {
        /// <summary>
        /// Searches the whole control tree because the second argument is true. Single throws when
        /// the name matches no control or more than one, so a renamed editor fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A panel whose edits may be committed only while Running is set.
        /// </summary>
        private sealed class GatedPanel : StyledUserControl
        {
            /// <summary>
            /// Read through IsRunning; the dialog checks it before accepting OK.
            /// </summary>
            public bool Running;
            /// <summary>
            /// Counts Pause calls, which is the commit step the dialog makes on OK.
            /// </summary>
            public int Commits;
            public override bool IsRunning() => Running;
            public override void Pause() => Commits++;
        }

        [Fact]
        public void AddressEditorCommitsEditsOnPauseAndDiscardsThemOnResume()
        {
            var address = new Address { Indirizzo = "Via Roma 1", Cap = "10100" };
            using (var editor = new AddressEditor())
            {
                bool? modified = null;
                // modified stays null until the first StateChanged event, so Assert.True(modified)
                // also fails when no event fires.
                editor.StateChanged += (s, e) => modified = e.Modified;
                editor.ApplyData(address);
                editor.Start();
                TextEdit street = Find<TextEdit>(editor, "TextAddressAddressTextBox");
                Assert.Equal("Via Roma 1", street.EditValue);

                street.EditValue = "Via Po 2";
                Assert.True(modified);
                // Resume ends the session without committing: the record keeps "Via Roma 1" and
                // the editor reports itself unmodified.
                editor.Resume();
                Assert.Equal("Via Roma 1", address.Indirizzo);
                Assert.False(modified);

                // A second session changes both fields, and Pause then writes both to the record.
                editor.Start();
                Find<TextEdit>(editor, "TextAddressCapTextBox").EditValue = "10123";
                street.EditValue = "Via Po 2";
                editor.Pause();
                Assert.Equal("Via Po 2", address.Indirizzo);
                Assert.Equal("10123", address.Cap);
            }
        }

        [Fact]
        public void DialogOkCommitsOnlyWhileThePanelIsRunning()
        {
            var panel = new GatedPanel();
            using (var dialog = new ScrollableDialogForm(panel, true, false, true))
            {
                dialog.Show();
                // The dialog's OK button carries the name btnYesToAll.
                var ok = Find<SimpleButton>(dialog, "btnYesToAll");
                ok.PerformClick();
                // While Running is false the click leaves DialogResult at None, so the dialog
                // stays open and Pause is never called.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(0, panel.Commits);

                panel.Running = true;
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(1, panel.Commits);
            }
        }

        [Fact]
        public void EditPanelLocksTheEditorsOfALockedRecord()
        {
            using (var panel = new EditPanelBase())
            {
                // The text edit sits inside a nested panel, which checks that Bind reaches editors
                // below the first level, while the button sits directly on the panel.
                var inner = new PanelControl();
                var text = new TextEdit();
                var button = new SimpleButton();
                inner.Controls.Add(text);
                panel.Controls.Add(inner);
                panel.Controls.Add(button);

                panel.Bind(new EditableRecord { Locked = true }, null);
                Assert.True(text.Properties.ReadOnly);
                Assert.False(button.Enabled);

                // Binding an unlocked record afterwards undoes both changes, so the locked state
                // does not persist from one Bind to the next.
                panel.Bind(new EditableRecord(), null);
                Assert.False(text.Properties.ReadOnly);
                Assert.True(button.Enabled);
            }
        }

        [Fact]
        public void SoftwareInfoReadsTheVersionFileItWrites()
        {
            // GetTempFileName creates the file, and the finally block deletes it even when an
            // assert fails.
            string file = Path.GetTempFileName();
            try
            {
                var info = new SoftwareInfo { SoftwareName = "Impianti", SoftwareVersion = "6.1.0", FileVersion = 6.1m, ArchiveVersion = "5.2", DataArchivio = "2026-12-01", IsEducationalVersion = true };
                Assert.True(info.Save(file));

                var read = new SoftwareInfo();
                Assert.True(read.Load(file));
                Assert.Equal("Impianti", read.SoftwareName);
                Assert.Equal("6.1.0", read.SoftwareVersion);
                Assert.Equal(6.1m, read.FileVersion);
                Assert.Equal("5.2", read.ArchiveVersion);
                Assert.Equal("2026-12-01", read.DataArchivio);
                Assert.True(read.IsEducationalVersion);

                // Lines are key, tab, value. BUILD_TYPE 0 reads as not educational, and
                // FileVersion, which was 6.1 after the first load, reads as 0 from "none" while
                // Load still returns true.
                File.WriteAllText(file, "BUILD_TYPE\t0\nFileBuildDate\tnone\n");
                Assert.True(read.Load(file));
                Assert.False(read.IsEducationalVersion);
                Assert.Equal(0m, read.FileVersion);

                // A BUILD_TYPE that is not a number makes Load return false.
                File.WriteAllText(file, "BUILD_TYPE\tyes\n");
                Assert.False(read.Load(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
