/*
 * Editor commands behind the control's menus and toolbar, passed mostly to the hosted Editor
 * (TextEditor in one method). Nearly every numeric argument, flag, command code and expected
 * dialog result is read from EmbeddedDataReader at a fixed offset, so behaviour depends on those
 * stored values rather than on literals. Shared state lives in the other parts of the class:
 * caretPosition is updated by the variable search, printOptions is created on first use and kept,
 * isCommandRunning brackets two commands, and Modified is kept unchanged across a save. Most
 * commands finish by calling Editor.Focus().
 */
using App.Documents;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SubSystems.TE;

namespace DocumentEditor
{
	public partial class DocumentEditor2 : UserControl
	{
		/// <summary>
		/// Inserts the picture file and then makes it the watermark. The order matters because
		/// TerSetWatermarkPict needs the id that TerInsertPictureFile returns.
		/// </summary>
		public void InsertWatermarkPicture(string pictureFile)
		{
			int pictureId = TextEditor.TerInsertPictureFile(pictureFile, EmbeddedDataReader.ReadInt32(3864) != 0, EmbeddedDataReader.ReadInt32(3868), (EmbeddedDataReader.ReadInt32(3872) != 0));
			TextEditor.TerSetWatermarkPict(pictureId, EmbeddedDataReader.ReadInt32(3876) != 0, EmbeddedDataReader.ReadInt32(3880) != 0);
		}

		/// <summary>
		/// Searches from the caret for a text span opened and closed by the same pooled string. If
		/// the search reaches the end without a match, it wraps once and starts again from a stored
		/// position. A span is selected only when its length passes the stored bounds. If no span
		/// is found, the caret and an empty selection are put back where they started and a message
		/// is shown.
		/// </summary>
		private void FindVariables()
		{
			bool found = EmbeddedDataReader.ReadInt32(3884) != 0;
			bool finished = EmbeddedDataReader.ReadInt32(3888) != 0;
			int startPos = caretPosition;
			int endPos = caretPosition;
			int bufferPos = EmbeddedDataReader.ReadInt32(3892);
			// The live caret is kept in terCaretPos so it can be restored if nothing is found, and
			// it is also copied into the shared caretPosition field.
			int terCaretPos = Editor.TerGetCaretPos();
			caretPosition = terCaretPos;
			// fromBeginning is true when the search already starts at the stored wrap position. In
			// that case a miss ends the loop and no second pass is run.
			bool fromBeginning = ((caretPosition == EmbeddedDataReader.ReadInt32(3896)) ? (EmbeddedDataReader.ReadInt32(3900) != 0) : (EmbeddedDataReader.ReadInt32(3904) != 0));
			bool notFound = EmbeddedDataReader.ReadInt32(3908) != 0;
			// The first search for an opening marker starts at the caret.
			startPos = Editor.TerSearchReplace2(StringPool.GetString(6112), string.Empty, bufferPos, caretPosition, EmbeddedDataReader.ReadInt32(3912));
			// The loop's exit depends on found and finished. Each branch below sets one of them,
			// or moves startPos ahead, before the next pass.
			while (found ? (EmbeddedDataReader.ReadInt32(3988) != 0) : ((finished ? 1 : 0) == EmbeddedDataReader.ReadInt32(3984)))
			{
				notFound = EmbeddedDataReader.ReadInt32(3916) != 0;
				// The branch depends on whether startPos matches a stored value. If it does not,
				// no opening marker was found and notFound is set.
				if ((startPos == EmbeddedDataReader.ReadInt32(3920) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3924))
				{
					// The closing marker is searched for past the opening one. The stored offset
					// added to startPos keeps the search from matching the opening marker again.
					endPos = Editor.TerSearchReplace2(StringPool.GetString(6112), string.Empty, bufferPos, startPos + EmbeddedDataReader.ReadInt32(3928), EmbeddedDataReader.ReadInt32(3932));
					if ((endPos == EmbeddedDataReader.ReadInt32(3936) ? 1 : 0) == EmbeddedDataReader.ReadInt32(3940))
					{
						int length = endPos - startPos;
						// The span length is the distance between the two markers. When it is
						// within the stored bounds, the loop stops with found set.
						if ((length <= EmbeddedDataReader.ReadInt32(3944)) ? (EmbeddedDataReader.ReadInt32(3952) != 0) : (length < EmbeddedDataReader.ReadInt32(3948)))
						{
							found = EmbeddedDataReader.ReadInt32(3956) != 0;
						}
						else
						{
							// When the span length is rejected, the search goes on from the
							// closing marker. That marker is then treated as the next opening one.
							startPos = endPos;
						}
					}
					else
					{
						notFound = EmbeddedDataReader.ReadInt32(3960) != 0;
					}
				}
				else
				{
					notFound = EmbeddedDataReader.ReadInt32(3964) != 0;
				}
				// On a miss the search wraps once. It moves caretPosition to the stored start and
				// searches again. A second miss sets finished, which ends the loop.
				if (notFound)
				{
					if (!fromBeginning)
					{
						caretPosition = EmbeddedDataReader.ReadInt32(3972);
						fromBeginning = EmbeddedDataReader.ReadInt32(3976) != 0;
						startPos = Editor.TerSearchReplace2(StringPool.GetString(6112), string.Empty, bufferPos, caretPosition, EmbeddedDataReader.ReadInt32(3980));
					}
					else
					{
						finished = EmbeddedDataReader.ReadInt32(3968) != 0;
					}
				}
			}
			// The selection runs from the opening marker to just past the closing one, and the
			// caret is placed after the span.
			if (found)
			{
				Editor.SelectTerText(startPos, EmbeddedDataReader.ReadInt32(3992), endPos + EmbeddedDataReader.ReadInt32(3996), EmbeddedDataReader.ReadInt32(4000), EmbeddedDataReader.ReadInt32(4004) != 0);
				Editor.TerSetCaretPos(endPos + EmbeddedDataReader.ReadInt32(4008));
				return;
			}
			Editor.TerSetCaretPos(terCaretPos);
			Editor.SelectTerText(terCaretPos, EmbeddedDataReader.ReadInt32(4012), terCaretPos, EmbeddedDataReader.ReadInt32(4016), EmbeddedDataReader.ReadInt32(4020) != 0);
			MessageBox.Show(PromptMessages.NoVariablesFind);
		}

		/// <summary>
		/// Asks for a target file, deletes any existing file there first, and saves the editor
		/// content to it. Returns false if the dialog is cancelled or the old file cannot be
		/// deleted. Otherwise it returns the result of SaveTerFile.
		/// </summary>
		public bool SaveFileAs()
		{
			// With no title, the default report name is used. Otherwise the title gets a pooled
			// suffix.
			if (Titolo.Length == EmbeddedDataReader.ReadInt32(4024))
			{
				SaveDialog.FileName = ExportMessages.RelazioneRtf;
			}
			else
			{
				SaveDialog.FileName = Titolo + StringPool.GetString(6115);
			}
			// The dialog result is compared with a stored value. On a match the method gives focus
			// back to the editor and returns false without writing.
			if (((int)SaveDialog.ShowDialog() == EmbeddedDataReader.ReadInt32(4028) ? 1 : 0) == EmbeddedDataReader.ReadInt32(4032))
			{
				Editor.Focus();
				return false;
			}
			// The old file is removed before saving. If deletion throws, for example because the
			// file is locked, the user is told and nothing is saved.
			if (File.Exists(SaveDialog.FileName))
			{
				try
				{
					File.Delete(SaveDialog.FileName);
				}
				catch
				{
					MessageBox.Show(PromptMessages.NoSovrascritturaFile + SaveDialog.FileName);
					return false;
				}
			}
			// The Modified flag is read before saving and written back afterwards, so SaveTerFile
			// cannot change it.
			bool modified = Modified;
			bool ok = Editor.SaveTerFile(SaveDialog.FileName);
			Modified = modified;
			// The success message depends on the file existing on disk, not on the ok value that
			// is returned.
			if (File.Exists(SaveDialog.FileName))
			{
				MessageBox.Show(string.Format(ExportMessages.FileSalvatoCorrettamente, SaveDialog.FileName), ExportMessages.EsportazioneSuFile, (MessageBoxButtons)EmbeddedDataReader.ReadInt32(4036), (MessageBoxIcon)EmbeddedDataReader.ReadInt32(4040));
			}
			Editor.Focus();
			return ok;
		}

		private void RunEditorCommandOne()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4044));
		}

		private void RunEditorCommandTwo()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4048));
		}

		/// <summary>
		/// Applies the given border widths through TerCellBorder2. The first argument and the final
		/// flag are stored values, so the range that is affected is not chosen by the caller.
		/// </summary>
		private void SetCellBorder(int top, int bottom, int left, int right, bool outline)
		{
			Editor.TerCellBorder2(EmbeddedDataReader.ReadInt32(4052), top, bottom, left, right, outline, EmbeddedDataReader.ReadInt32(4056) != 0);
		}

		private void GetCellBorderWidth(out int top, out int bottom, out int left, out int right)
		{
			// The editor returns the widths in a different order, so they are mapped to the top, bottom,
			// left, right order that SetCellBorder takes.
			Editor.TerGetCellBorderWidth(EmbeddedDataReader.ReadInt32(4060), out left, out right, out top, out bottom);
		}

		/// <summary>
		/// Asks the user to confirm, then empties the editor buffer and sets its modify flag.
		/// OnFileRead is then called so that the rest of the control reacts as it would after a
		/// file load. If the answer matches the stored DialogResult, the document is left
		/// untouched.
		/// </summary>
		private void ConfirmNewDocument()
		{
			if (MessageBox.Show(PromptMessages.ConfermaCreazioneDocumento, string.Empty, MessageBoxButtons.YesNo).Equals((DialogResult)EmbeddedDataReader.ReadInt32(4064)))
			{
				Editor.Focus();
				return;
			}
			Editor.SetTerBuffer(string.Empty, null);
			Editor.TerSetModify(EmbeddedDataReader.ReadInt32(4068) != 0);
			Editor.Focus();
			OnFileRead();
		}

		public void PrintDocument()
		{
			// When the count of installed printers equals the stored value, a message is shown and
			// TerPrint is not called.
			if (EmbeddedDataReader.ReadInt32(4072) == PrinterSettings.InstalledPrinters.Count)
			{
				MessageBox.Show(PromptMessages.NoAvaiablePrinters);
				Editor.Focus();
				return;
			}
			Editor.TerPrint(EmbeddedDataReader.ReadInt32(4076) != 0);
			Editor.Focus();
		}

		private void RunEditorCommandThree()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4080));
		}

		/// <summary>
		/// This method and the other SetCommandAndFocus methods differ only in the stored command
		/// code assigned to Editor.Command.
		/// </summary>
		private void SetCommandAndFocusOne()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4084);
			Editor.Focus();
		}

		private void SetCommandAndFocusTwo()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4088);
			Editor.Focus();
		}

		private void ShowFindDialog()
		{
			FindReplaceDialog findDialog = new FindReplaceDialog();
			findDialog.Owner = ParentForm;
			findDialog.CtrlTrova.SetEditor(Editor);
			findDialog.Show();
		}

		private void ShowReplaceDialog()
		{
			FindReplaceDialog findDialog = new FindReplaceDialog();
			findDialog.Owner = ParentForm;
			findDialog.CtrlTrova.SetEditor(Editor);
			findDialog.MostraSostituisci = (EmbeddedDataReader.ReadInt32(4092) != 0);
			findDialog.Show();
		}

		private void SetCommandAndFocusThree()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4096);
			Editor.Focus();
		}

		private void ApplyZoom()
		{
			OnEditorReset();
			Editor.TerSetZoom(EmbeddedDataReader.ReadInt32(4100));
			Editor.Focus();
		}

		private void SetCommandAndFocusFour()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4104);
			Editor.Focus();
		}

		private void SetCommandAndFocusFive()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4108);
			Editor.Focus();
		}

		private void RunEditorCommandFour()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4112));
		}

		private void SetCommandAndFocusSix()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4116);
			Editor.Focus();
		}

		private void SetCommandAndFocusSeven()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4120);
			Editor.Focus();
		}

		private void SetCommandAndFocusEight()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4124);
			Editor.Focus();
		}

		private void SetCommandAndFocusNine()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4128);
			Editor.Focus();
		}

		private void SetCommandAndFocusTen()
		{
			Editor.Command = EmbeddedDataReader.ReadInt32(4132);
			Editor.Focus();
		}

		/// <summary>
		/// isCommandRunning is set before the command and set again afterwards. Code that reads the
		/// flag while Editor.Command runs therefore sees the first value.
		/// </summary>
		private void ExecuteCommandWithoutModify()
		{
			isCommandRunning = (EmbeddedDataReader.ReadInt32(4136) != 0);
			Editor.Command = EmbeddedDataReader.ReadInt32(4140);
			Editor.Focus();
			isCommandRunning = (EmbeddedDataReader.ReadInt32(4144) != 0);
		}

		private void ExecuteCommandWithoutModifyTwo()
		{
			isCommandRunning = (EmbeddedDataReader.ReadInt32(4148) != 0);
			Editor.Command = EmbeddedDataReader.ReadInt32(4152);
			Editor.Focus();
			isCommandRunning = (EmbeddedDataReader.ReadInt32(4156) != 0);
		}

		private void ApplyFontName(string fontName)
		{
			Editor.SetTerFont(fontName, EmbeddedDataReader.ReadInt32(4160) != 0);
		}

		private void ApplyPointSize(int pointSize)
		{
			Editor.SetTerPointSize(pointSize, EmbeddedDataReader.ReadInt32(4164) != 0);
		}

		private void ApplyZoomText(string zoomText)
		{
			// The zoom text is parsed only when it is longer than the stored length. Both sides
			// are compared as unsigned values.
			if ((uint)zoomText.Length > (uint)EmbeddedDataReader.ReadInt32(4168))
			{
				// After the stored suffix is removed, any other non-digit text or a value outside
				// int's range is ignored and leaves the zoom as it is.
				string s = zoomText.Replace(StringPool.GetString(56), string.Empty);
				int zoom;
				if (int.TryParse(s, out zoom))
				{
					Editor.TerSetZoom(zoom);
				}
			}
		}

		/// <summary>
		/// The PrintOptions form is created once, on first use, with this editor and document name.
		/// Later calls show the same instance again.
		/// </summary>
		private void ShowStylesForm()
		{
			if (printOptions == null)
			{
				printOptions = new PrintOptions(Editor, documentName);
				printOptions.Owner = ParentForm;
			}
			printOptions.Show();
		}

		/// <summary>
		/// If the form has not been created yet, it is created, shown and closed. Showing it runs
		/// its load step before ApplyStyles is called. The field keeps the instance either way.
		/// </summary>
		private void ShowStylesFormAndApply()
		{
			if (printOptions == null)
			{
				printOptions = new PrintOptions(Editor, documentName);
				printOptions.Owner = ParentForm;
				printOptions.Show();
				printOptions.Close();
			}
			printOptions.ApplyStyles();
		}

		private void DeleteSelectedCells()
		{
			Editor.TerDeleteCells(EmbeddedDataReader.ReadInt32(4172), EmbeddedDataReader.ReadInt32(4176) != 0);
		}

		/// <summary>
		/// The dialog is disposed by the using block. The table size and fit option are read from
		/// its selector only when the result matches the stored value.
		/// </summary>
		private void CreateTable()
		{
			using (CreateTableDialog dialog = new CreateTableDialog())
			{
				TableSizeSelector ctrlCreaTabella = dialog.CtrlCreaTabella;
				if ((int)dialog.ShowDialog() == EmbeddedDataReader.ReadInt32(4180))
				{
					Editor.TerCreateTable2(ctrlCreaTabella.NumeroRighe, ctrlCreaTabella.NumeroColonne, ctrlCreaTabella.FitToContent, EmbeddedDataReader.ReadInt32(4184) != 0);
				}
			}
		}

		private void RunEditorCommandFive()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4188));
		}

		private void RunEditorCommandSix()
		{
			Editor.TerCommand(EmbeddedDataReader.ReadInt32(4192));
		}

		private void InsertTableRowAbove()
		{
			Editor.TerInsertTableRow(EmbeddedDataReader.ReadInt32(4196) != 0, EmbeddedDataReader.ReadInt32(4200) != 0);
		}

		private void InsertTableRowBelow()
		{
			Editor.TerInsertTableRow(EmbeddedDataReader.ReadInt32(4204) != 0, EmbeddedDataReader.ReadInt32(4208) != 0);
		}

		private void InsertTableColumnLeft()
		{
			Editor.TerInsertTableCol(EmbeddedDataReader.ReadInt32(4212) != 0, EmbeddedDataReader.ReadInt32(4216) != 0, EmbeddedDataReader.ReadInt32(4220) != 0);
		}

		private void InsertTableColumnRight()
		{
			Editor.TerInsertTableCol(EmbeddedDataReader.ReadInt32(4224) != 0, EmbeddedDataReader.ReadInt32(4228) != 0, EmbeddedDataReader.ReadInt32(4232) != 0);
		}

		private void SelectTableRow()
		{
			Editor.TerSelectRow(EmbeddedDataReader.ReadInt32(4236) != 0);
		}

		private void SelectTableColumn()
		{
			Editor.TerSelectCol(EmbeddedDataReader.ReadInt32(4240) != 0);
		}

		/// <summary>
		/// Fills the border dialog with the current cell borders, colour and text margin. If the
		/// dialog returns the stored result, the edited values are applied back to the cells.
		/// </summary>
		private void EditCellBorders()
		{
			using (BorderSettingsDialog dialog = new BorderSettingsDialog())
			{
				// These locals start with stored defaults. The calls below overwrite some of them
				// with the editor's current values before the dialog is filled.
				int intervallo = EmbeddedDataReader.ReadInt32(4244);
				int spessoreSuperiore = EmbeddedDataReader.ReadInt32(4248);
				int spessoreInferiore = EmbeddedDataReader.ReadInt32(4252);
				int spessoreSinistro = EmbeddedDataReader.ReadInt32(4256);
				int spessoreDestro = EmbeddedDataReader.ReadInt32(4260);
				int margineTesto = EmbeddedDataReader.ReadInt32(4264);
				bool bordoSelezione = EmbeddedDataReader.ReadInt32(4268) != 0;
				Color borderColor = Color.Black;
				Color backgroundColor = Color.White;
				int selStartLine = EmbeddedDataReader.ReadInt32(4272);
				int selStartCol = EmbeddedDataReader.ReadInt32(4276);
				int selEndLine = EmbeddedDataReader.ReadInt32(4280);
				int selEndCol = EmbeddedDataReader.ReadInt32(4284);
				Editor.TerGetSelection(out selStartLine, out selStartCol, out selEndLine, out selEndCol);
				// All four side colours are read into the single borderColor variable and later
				// written from it. The dialog therefore edits one colour for every side.
				Editor.TerGetCellBorderColor(EmbeddedDataReader.ReadInt32(4288), out borderColor, out borderColor, out borderColor, out borderColor);
				// The widths come back in left, right, top, bottom order, so they are mapped onto
				// the named sides here.
				Editor.TerGetCellBorderWidth(EmbeddedDataReader.ReadInt32(4292), out spessoreSinistro, out spessoreDestro, out spessoreSuperiore, out spessoreInferiore);
				Editor.TerGetCellParam(EmbeddedDataReader.ReadInt32(4296), EmbeddedDataReader.ReadInt32(4300), out margineTesto);
				BorderEditorControl ctrlBordiTabella = dialog.CtrlBordiTabella;
				ctrlBordiTabella.LoadValues(intervallo, spessoreSuperiore, spessoreInferiore, spessoreSinistro, spessoreDestro, bordoSelezione, borderColor, margineTesto);
				// Any result other than the stored one leaves the cells unchanged.
				if ((int)dialog.ShowDialog() != EmbeddedDataReader.ReadInt32(4304))
				{
					return;
				}
				intervallo = ctrlBordiTabella.Intervallo;
				spessoreSuperiore = ctrlBordiTabella.SpessoreSuperiore;
				spessoreInferiore = ctrlBordiTabella.SpessoreInferiore;
				spessoreSinistro = ctrlBordiTabella.SpessoreSinistro;
				spessoreDestro = ctrlBordiTabella.SpessoreDestro;
				margineTesto = ctrlBordiTabella.MargineTesto;
				bordoSelezione = (EmbeddedDataReader.ReadInt32(4308) != 0);
				borderColor = ctrlBordiTabella.BorderColor;
				backgroundColor = ctrlBordiTabella.BackgroundColor;
				bordoSelezione = ctrlBordiTabella.BordoSelezione;
				// The same range value is used for the widths, colours, background and cell
				// parameter, so all four apply to the same cells.
				Editor.TerCellBorder2(intervallo, spessoreSuperiore, spessoreInferiore, spessoreSinistro, spessoreDestro, bordoSelezione, EmbeddedDataReader.ReadInt32(4312) != 0);
				Editor.TerCellBorderColor(intervallo, borderColor, borderColor, borderColor, borderColor, EmbeddedDataReader.ReadInt32(4316) != 0);
				Editor.TerCellColor(intervallo, backgroundColor, EmbeddedDataReader.ReadInt32(4320) != 0);
				Editor.TerSetCellParam(intervallo, EmbeddedDataReader.ReadInt32(4324), margineTesto, EmbeddedDataReader.ReadInt32(4328) != 0);
			}
		}
	}
}
