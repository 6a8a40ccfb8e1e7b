/*
 * Drives DocumentEditor2 through a derived Host that calls its protected toolbar handlers. Checks
 * saving, reopening, failed writes, variable and note insertion, page setup, paragraph style XML
 * and PDF export. Windows the editor opens modally are answered through Answering, whose timer
 * ticks run inside the modal loop. Files go to fresh folders under the temp path made by
 * NewFolder, and these folders are not removed afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DocumentEditor;
using Xunit;

namespace Tests
{
    /// <summary>The report editor's jobs, through DocumentEditor2 as Applicazione and Installation host it.</summary>
    public class DocumentEditorTests
    {
        /// <summary>The toolbar handlers are protected: this host clicks them as a toolbar does.</summary>
        private class Host : DocumentEditor2
        {
            public void ClickInsertDate()
            {
                OnInsertDateClick(this, null);
            }

            public void ClickInsertVariable()
            {
                OnCloseItemClick(this, null);
            }

            public VariableTreePanel Variables
            {
                // Exposes the variables panel held in the protected printOptions, so the tests can
                // reach its tree.
                get { return printOptions.Variables; }
            }

            public void ClickInsertNote()
            {
                OnColorInsertedTextClick(this, null);
            }

            public void ClickPageSetup()
            {
                OnPageSetupClick(this, null);
            }
        }

        /// <summary>Runs a job that opens modal windows; each one is handed to answer, which closes it.</summary>
        internal static void Answering(Action<Form> answer, Action job)
        {
            // The timer ticks only while a message loop runs, which here means inside a modal
            // window that job opened.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Takes the last modal form in OpenForms, the topmost one. answer is called on
                    // every tick while that form stays open, so it has to close it.
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (modal != null) answer(modal);
                };
                timer.Start();
                // Runs on the calling thread; the using disposes the timer once job returns.
                job();
            }
        }

        internal static string NewFolder()
        {
            // The random file name makes each folder unique across tests and runs.
            string folder = Path.Combine(Path.GetTempPath(), "p006-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void DocumentIsEditedSavedAndReopened()
        {
            string folder = NewFolder();
            string path = Path.Combine(folder, "Relazione.ter");
            string mail = Path.Combine(folder, "Relazione.eml");
            // A mail file with the document's base name sits beside it, and after saving it is
            // expected to be gone.
            File.WriteAllText(mail, "composed mail");
            using (Host editor = new Host())
            {
                editor.SetText("Relazione tecnica ");
                editor.ClickInsertDate();
                // SaveFile with a path writes the file and makes it the open one.
                Assert.True(editor.SaveFile(path));
            }
            Assert.False(File.Exists(mail));
            using (Host editor = new Host())
            {
                Assert.True(editor.LoadFile(path));
                Assert.Contains("Relazione tecnica", editor.TestoCorrente);
                // The inserted date is matched only by its four-digit year.
                Assert.Contains(DateTime.Now.Year.ToString("0000"), editor.TestoCorrente);
            }
        }

        [Fact]
        public void SavingAgainWritesToTheOpenFileAndClearsModified()
        {
            string path = Path.Combine(NewFolder(), "Lettera.ter");
            using (Host editor = new Host())
            {
                // SaveFile fixes the target path, and the text set afterwards reaches the file
                // only through the later Save.
                editor.SaveFile(path);
                editor.SetText("Gentile cliente");
                editor.Modified = true;
                editor.Save();
                // Save wrote to the open path and reset Modified.
                Assert.False(editor.Modified);
            }
            using (Host editor = new Host())
            {
                editor.LoadFile(path);
                Assert.Contains("Gentile cliente", editor.TestoCorrente);
            }
        }

        [Fact]
        public void SaveThatWritesNothingKeepsTheChangesAndTheFiles()
        {
            string folder = NewFolder();
            string letter = Path.Combine(folder, "Lettera.ter"), busy = Path.Combine(folder, "Occupata.ter");
            File.WriteAllText(busy, "Preventivo");
            using (Host editor = new Host())
            {
                // The "manca" subfolder is never created, so this path cannot be written.
                editor.SaveFile(Path.Combine(folder, "manca", "Lettera.ter"));
                editor.SetText("Gentile cliente");
                editor.Modified = true;
                editor.Save();
                // Save could not write, so Modified stays true and the edits are not treated as
                // saved.
                Assert.True(editor.Modified);

                editor.SaveFile(letter);
                editor.SetText(string.Empty);
                // FileShare.None keeps the file locked during the load attempt; LoadFile shows a
                // message, closed here, and returns false.
                using (new FileStream(busy, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    Answering(message => message.Close(), () => Assert.False(editor.LoadFile(busy)));
                // Whatever window this Save opens is closed without an answer, and the checks
                // below show that no file was overwritten.
                Answering(dialog => dialog.Close(), editor.Save);
            }
            // The failed load left the locked file's content as it was.
            Assert.Equal("Preventivo", File.ReadAllText(busy));
            using (Host editor = new Host())
            {
                editor.LoadFile(letter);
                // The letter keeps the text that SaveFile wrote before the text was cleared.
                Assert.Contains("Gentile cliente", editor.TestoCorrente);
            }
        }

        [Fact]
        public void InsertVariableWindowWritesTheDoubleClickedVariable()
        {
            string variables = Path.Combine(NewFolder(), "Variabili.txt");
            // Each line holds a name and the text to insert, separated by a tab.
            File.WriteAllText(variables, "Cliente\t[CLIENTE]\r\nData\t[DATA]\r\n");
            using (Host editor = new Host())
            {
                editor.FilePathVariabili = variables;
                editor.SetText("Spettabile ");
                editor.ClickInsertVariable();
                TreeList list = (TreeList)typeof(VariableTreePanel).GetField("treeListVariabili", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor.Variables);
                Assert.Equal(2, list.Nodes.Count);
                list.FocusedNode = list.Nodes[0];
                // OnDoubleClick is protected on Control, so it is raised through reflection while
                // the first node has focus.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                Assert.Contains("[CLIENTE]", editor.TextEditor.Text);
                // Only the focused variable is written.
                Assert.DoesNotContain("[DATA]", editor.TextEditor.Text);
            }
        }

        [Fact]
        public void OpeningAMissingFileLeavesTheTextAsItIs()
        {
            using (Host editor = new Host())
            {
                editor.SetText("Testo corrente");
                // A missing file is no error: LoadFile returns true and the text is not replaced.
                Assert.True(editor.LoadFile(Path.Combine(NewFolder(), "missing.ter")));
                Assert.Contains("Testo corrente", editor.TestoCorrente);
            }
        }

        [Fact]
        public void NoteIsInsertedInGreenAtTheCaret()
        {
            using (Host editor = new Host())
            {
                editor.SetText("Relazione ");
                // Position 10 is just after "Relazione ", at the end of the text.
                editor.TextEditor.TerSetCaretPos(10);
                editor.ClickInsertNote();
                // The five characters from the caret are the start of the inserted note.
                editor.TextEditor.Select(10, 5);
                Assert.Equal("<NOTA", editor.TextEditor.SelectedText);
                Assert.Equal(Color.Green.ToArgb(), editor.TextEditor.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void PageSetupDialogSetsTheDocumentMargins()
        {
            // The shared left margin is saved here and restored below, because the dialog changes
            // it for later tests too.
            int left = SettingsBinder.PageSettings.LeftMargin;
            using (Host editor = new Host())
            {
                Answering(dialog =>
                {
                    // The first NumericUpDown in the dialog's PageSetupPanel is set to 150, and
                    // the check below expects it to be the left margin.
                    dialog.Controls.OfType<PageSetupPanel>().Single().Controls.OfType<NumericUpDown>().First().Value = 150;
                    dialog.DialogResult = DialogResult.OK;
                }, editor.ClickPageSetup);
                // The first value read back is expected to be the 150 set through the dialog.
                editor.TextEditor.TerGetMarginEx(0, out int margin, out _, out _, out _, out _, out _);
                Assert.Equal(150, margin);
            }
            SettingsBinder.PageSettings.LeftMargin = left;
        }

        [Fact]
        public void ParagraphStyleSavedAndReadBackKeepsItsFontWithTheFractionOfItsSize()
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            System.Xml.XmlNode list = document.AppendChild(document.CreateElement("Stili"));
            ParagraphStyle.WriteToXml(list, new ParagraphStyle());
            // Reads back the first element that the write added to the list.
            Font font = ParagraphStyle.ReadFromXml(list.FirstChild).Carattere;
            Assert.Equal(FontStyle.Bold, font.Style);
            // The size is expected back as exactly 13.25, keeping its fraction.
            Assert.Equal(13.25f, font.Size);
        }

        [Fact]
        public void ExportPdfWritesTheTextToAPdfFile()
        {
            string path = Path.Combine(NewFolder(), "Relazione.pdf");
            using (Host editor = new Host())
            {
                editor.SetText("Relazione tecnica");
                // Any message the export shows is closed, so ExportPdf can return.
                Answering(message => message.Close(), () => editor.ExportPdf(path));
            }
            string pdf = File.ReadAllText(path);
            // %PDF is the standard PDF file header, and the text is then expected to be readable
            // in the raw file.
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("Relazione tecnica", pdf);
        }
    }
}
