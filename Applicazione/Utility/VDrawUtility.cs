/*
 * Two public save methods run the same sequence, and the class's other members support it. Each
 * one asks for a target with a SaveFileDialog and shows a wait form. It then routes the control's
 * Progress callbacks through vdraw_Progress, OnProgressBar and ProgressBarEvent into that form's
 * OnProgress. With that in place it changes the document for the save: layers are locked, image
 * paths are cut to bare names and some formats get an added white rectangle. It saves with the
 * VectorDraw provider chosen by the filter index, copies the image files beside the saved drawing,
 * undoes the temporary changes, and reports the result in a dialog. Both progress handlers are
 * detached in finally, so repeated saves do not stack subscriptions.
 */
namespace Applicazione.Utility
{
    using App.Config;
    using System;
    using System.IO;
    using System.Windows.Forms;
    using VectorDraw.Professional.Control;
    using VectorDraw.Professional.vdFigures;

    /// <summary>
    /// Holds no state across calls except the ProgressBarEvent subscriptions, which each save
    /// method adds and removes around its own save.
    /// </summary>
    public class VDrawUtility
    {
        /// <summary>
        /// Subscribed only for the length of one save, by the wait form's OnProgress handler.
        /// </summary>
        protected event EventHandler<ProgressBarEventArgs> ProgressBarEvent;

        /// <summary>
        /// Raises ProgressBarEvent with a null sender. The null-conditional call makes it do
        /// nothing when no save is in progress and nobody is subscribed.
        /// </summary>
        protected void OnProgressBar(ProgressBarEventArgs e)
        {
            this.ProgressBarEvent?.Invoke(null, e);
        }

        /// <summary>
        /// Adds a white rectangle around everything in the active layout and returns it, so the
        /// caller can remove it again after the export.
        /// </summary>
        public static vdRect AddFrame(VectorDraw.Professional.vdObjects.vdDocument vdDoc)
        {
            VectorDraw.Geometry.Box box = vdDoc.ActiveLayOut.Entities.GetBoundingBox(true, false);
            vdRect item = new vdRect();
            item.SetUnRegisterDocument(vdDoc);
            item.setDocumentDefaults();
            item.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.White);
            // The margin on each side is 20% of the extent. For a box with Left 0, Bottom 0, Width
            // 100 and Height 50, the margins are 20 and 10, the corner is (-20, -10) and the
            // rectangle is 140 by 70.
            double marginX = Math.Abs(box.Width) * 0.2;
            double marginY = Math.Abs(box.Height) * 0.2;
            double left = box.Left - marginX;
            double bottom = box.Bottom - marginY;
            // The insertion point is the lower-left corner, moved out by one margin on each axis,
            // so the full margin is added twice to width and height.
            item.InsertionPoint = new VectorDraw.Geometry.gPoint(left, bottom);
            item.Width = box.Width + (2.0 * marginX);
            item.Height = box.Height + (2.0 * marginY);
            // The rectangle is added to the live entity list, so it stays part of the drawing
            // until RemoveFrame takes it out.
            vdDoc.ActiveLayOut.Entities.AddItem(item);
            return item;
        }

        /// <summary>
        /// Takes the rectangle made by AddFrame back out of the active layout's entities; the
        /// Boolean result of RemoveItem is ignored.
        /// </summary>
        private static void RemoveFrame(VectorDraw.Professional.vdObjects.vdDocument vdDoc, vdRect rect)
        {
            vdDoc.ActiveLayOut.Entities.RemoveItem(rect);
        }

        /// <summary>
        /// Runs the whole save on the UI thread. Returning from the dialog with anything other than
        /// OK ends the method with no change to the document.
        /// </summary>
        public void SalvaSuFileCyvelia(VectorDrawBaseControl vdControl, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = Applicazione.Language.ResStringhe.SalvaSuFile;
                dialog.FileName = fileName;
                // The filter's one-based position, as returned by FilterIndex, selects the case in
                // the switch below, so reordering or inserting entries here changes which provider
                // each choice uses.
                dialog.Filter = "Formato Nativo VectorDraw Multi Layout (*.vdwl)|*.vdwl|Formato Nativo VectorDraw Single Layout (*.vdwx)|*.vdwx|Formato AutoCAD (*.dwg)|*.dwg|AutoCAD R14 (*.dxf)|*.dxf|AutoCAD 2013 (*.dxf)|*.dxf|AutoCAD 2013 (*.dwg)|*.dwg|AutoCAD 2010 (*.dwg)|*.dwg|AutoCAD 2010 (*.dxf)|*.dxf";
                dialog.RestoreDirectory = true;
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait form is disposed when this block ends, after the handlers have been
                    // detached in finally.
                    using (FormAttesaGenerazioneLayout FormSalvataggioInCorso = new FormAttesaGenerazioneLayout())
                    {
                        FormSalvataggioInCorso.Message = string.Format(Language.ResStringhe.SalvataggioInCorso, Path.GetFileName(dialog.FileName));
                        // Refresh forces an immediate repaint, so the message is drawn before the
                        // blocking save starts.
                        FormSalvataggioInCorso.Show();
                        FormSalvataggioInCorso.Refresh();
                        // Progress flows from vdControl.Progress to vdraw_Progress, then to
                        // OnProgressBar and ProgressBarEvent, and finally to the form's
                        // OnProgress.
                        this.ProgressBarEvent += new EventHandler<ProgressBarEventArgs>(FormSalvataggioInCorso.OnProgress);
                        vdControl.Progress += new ProgressEventHandler(this.vdraw_Progress);
                        // Sets the active layout's background to white before saving.
                        vdControl.ActiveDocument.ActiveLayOut.BkColorEx = System.Drawing.Color.White;
                        try
                        {
                            string baseName;
                            string directoryName;
                            int count;
                            bool[] layerLocks;
                            int imageCount;
                            string[] imagePaths;
                            string filePath = dialog.FileName;
                            // handleImages gates every image step: the subfolder, the short image names,
                            // the copying and the restoring of the original names.
                            bool handleImages = (dialog.FilterIndex < 3) ? true : ((dialog.FilterIndex >0) ? true : false);
                            if (handleImages)
                            {
                                // When the document has images, the file goes into a new folder
                                // named after the file. Picking D:\work\plan.dwg saves
                                // D:\work\plan\plan.dwg.
                                if (vdControl.ActiveDocument.Images.Count > 0)
                                {
                                    string pickedFolder = Path.GetDirectoryName(filePath);
                                    baseName = Path.GetFileNameWithoutExtension(filePath);
                                    string fileFolder = Path.Combine(pickedFolder, baseName);
                                    fileName = Path.GetFileName(filePath);
                                    if (!Directory.Exists(fileFolder))
                                    {
                                        Directory.CreateDirectory(fileFolder);
                                    }
                                    // From here on filePath may differ from dialog.FileName. The
                                    // success message shows filePath, while the error messages show
                                    // the name that was picked.
                                    filePath = Path.Combine(fileFolder, fileName);
                                }
                            }
                            // directoryName is the folder that actually receives the drawing,
                            // which is the target for the image copies below.
                            directoryName = Path.GetDirectoryName(filePath);
                            count = vdControl.ActiveDocument.Layers.Count;
                            layerLocks = new bool[count];
                            // Each layer's current Lock value is stored by index before all layers
                            // are locked, so the restore loop needs the same layer count and
                            // order.
                            for (int i = 0; i < count; i++)
                            {
                                layerLocks[i] = vdControl.ActiveDocument.Layers[i].Lock;
                                vdControl.ActiveDocument.Layers[i].Lock = true;
                            }
                            imageCount = vdControl.ActiveDocument.Images.Count;
                            imagePaths = new string[imageCount];
                            // Each image's full path is kept in imagePaths, and the document gets
                            // the bare file name, so the saved file refers to images by name
                            // alone.
                            if (handleImages)
                            {
                                for (int j = 0; j < imageCount; j++)
                                {
                                    imagePaths[j] = vdControl.ActiveDocument.Images[j].FileName;
                                    vdControl.ActiveDocument.Images[j].FileName = Path.GetFileName(imagePaths[j]);
                                }
                            }
                            vdRect rect = null;
                            bool saved = false;
                            try
                            {
                            // Each case picks an IoProvider; saved keeps SaveAs's Boolean result
                            // and stays false when no case matches.
                            switch (dialog.FilterIndex)
                            {
                                // In this method the first four cases purge the document's blocks
                                // before saving; the purge counts are not used.
                                case 1:
                                    vdControl.ActiveDocument.Blocks.Purge();
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_Multi_Layout);
                                    break;

                                case 2:
                                    vdControl.ActiveDocument.Blocks.Purge();
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_Single_Layout);
                                    break;

                                case 3:
                                    vdControl.ActiveDocument.Blocks.Purge();
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DWG_Format);
                                    break;

                                case 4:
                                    vdControl.ActiveDocument.Blocks.Purge();
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DXF_Format);
                                    break;

                                case 5:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DXF_Format);
                                    break;

                                case 6:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DWG_Format);
                                    break;

                                case 7:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DWG_Format);
                                    break;

                                case 8:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DXF_Format);
                                    break;

                                case 9:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DXF_Format);
                                    break;
                                // These cases add the white frame first; rect records it so it can
                                // be removed after the save.
                                case 10:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DWG_Format);
                                    break;

                                case 11:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.AutoCAD_2013_DWG_Format);
                                    break;

                                case 12:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DWG_Format);
                                    break;

                                case 13:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DXF_Format);
                                    break;
                            }
                            // Images are copied only after a successful save. A missing source
                            // file is skipped, and an image already in the target folder is left
                            // as it is rather than overwritten.
                            if (handleImages && saved)
                            {
                                for (int k = 0; k < imagePaths.Length; k++)
                                {
                                    string destFileName = Path.Combine(directoryName, Path.GetFileName(imagePaths[k]));
                                    if (File.Exists(imagePaths[k]) && !File.Exists(destFileName))
                                    {
                                        File.Copy(imagePaths[k], destFileName);
                                    }
                                }
                            }
                            }
                            finally
                            {
                            // Removing the frame right after the save leaves the drawing on screen
                            // as it was.
                            if (rect != null)
                            {
                                RemoveFrame(vdControl.ActiveDocument, rect);
                            }
                            // Puts back each layer's lock state from layerLocks, in the same index
                            // order in which it was recorded.
                            for (int i = 0; i < count; i++)
                            {
                                vdControl.ActiveDocument.Layers[i].Lock = layerLocks[i];
                            }
                            // Gives each image its original full path again, matched by index to
                            // imagePaths.
                            if (handleImages)
                            {
                                for (int i = 0; i < imageCount; i++)
                                {
                                    vdControl.ActiveDocument.Images[i].FileName = imagePaths[i];
                                }
                            }
                            }
                            // A false return from SaveAs gives the plain error message; an
                            // exception instead reaches the catch below, whose message includes
                            // the exception text.
                            if (saved)
                            {
                                MessageDialogs.ShowInfo(string.Format(Language.ResStringhe.DisegnoSalvatoCorrettamente, filePath));
                            }
                            else
                            {
                                MessageDialogs.ShowWarning(string.Format(Language.ResStringhe.ErroreSalvataggio, dialog.FileName));
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageDialogs.ShowWarning(string.Format(Language.ResStringhe.ErroreSalvataggioDettagli, dialog.FileName, exception.Message));
                        }
                        finally
                        {
                            // Removing a new delegate built on the same target and method detaches
                            // the handler added earlier, because delegates compare by target and
                            // method.
                            this.ProgressBarEvent -= new EventHandler<ProgressBarEventArgs>(FormSalvataggioInCorso.OnProgress);
                            vdControl.Progress -= new ProgressEventHandler(this.vdraw_Progress);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as SalvaSuFileCyvelia, with a shorter filter list, no block purge and the
        /// frame added in the cases from 6 upward.
        /// </summary>
        public void SalvaSuFile(VectorDrawBaseControl vdControl, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = Applicazione.Language.ResStringhe.SalvaSuFile;
                dialog.FileName = fileName;
                // The filter positions map to the cases below in order, starting at 1.
                dialog.Filter = "Formato Nativo VectorDraw Multi Layout (*.vdml)|*.vdml|Formato Nativo VectorDraw Single Layout (*.vdsx)|*.vdsx|Formato AutoCAD (*.dwg)|*.dwg|AutoCAD R14 (*.dxf)|*.dxf|AutoCAD 2013 (*.dxf)|*.dxf";
                dialog.RestoreDirectory = true;
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (FormAttesaGenerazioneLayout FormSalvataggioInCorso = new FormAttesaGenerazioneLayout())
                    {
                        FormSalvataggioInCorso.Message = string.Format(Language.ResStringhe.SalvataggioInCorso, Path.GetFileName(dialog.FileName));
                        FormSalvataggioInCorso.Show();
                        FormSalvataggioInCorso.Refresh();
                        this.ProgressBarEvent += new EventHandler<ProgressBarEventArgs>(FormSalvataggioInCorso.OnProgress);
                        vdControl.Progress += new ProgressEventHandler(this.vdraw_Progress);
                        vdControl.ActiveDocument.ActiveLayOut.BkColorEx = System.Drawing.Color.White;
                        try
                        {
                            string baseName;
                            string directoryName;
                            int count;
                            bool[] layerLocks;
                            int imageCount;
                            string[] imagePaths;
                            string filePath = dialog.FileName;
                            // handleImages controls the image-folder, short-name, copy and restore steps,
                            // as in the other save method.
                            bool handleImages = (dialog.FilterIndex < 3) ? true : ((dialog.FilterIndex > 0) ? true : false);
                            if (handleImages)
                            {
                                // When images exist, the drawing goes into a subfolder named after
                                // the chosen file, for example D:\work\plan\plan.dwg.
                                if (vdControl.ActiveDocument.Images.Count > 0)
                                {
                                    string pickedFolder = Path.GetDirectoryName(filePath);
                                    baseName = Path.GetFileNameWithoutExtension(filePath);
                                    string fileFolder = Path.Combine(pickedFolder, baseName);
                                    fileName = Path.GetFileName(filePath);
                                    if (!Directory.Exists(fileFolder))
                                    {
                                        Directory.CreateDirectory(fileFolder);
                                    }
                                    filePath = Path.Combine(fileFolder, fileName);
                                }
                            }
                            // This folder receives both the drawing and the copied image files.
                            directoryName = Path.GetDirectoryName(filePath);
                            count = vdControl.ActiveDocument.Layers.Count;
                            layerLocks = new bool[count];
                            // The layers' previous lock values are saved in layerLocks so that the
                            // loop further down can restore them by index.
                            for (int i = 0; i < count; i++)
                            {
                                layerLocks[i] = vdControl.ActiveDocument.Layers[i].Lock;
                                vdControl.ActiveDocument.Layers[i].Lock = true;
                            }
                            imageCount = vdControl.ActiveDocument.Images.Count;
                            imagePaths = new string[imageCount];
                            // The document keeps only bare image names while it saves; imagePaths
                            // holds the full paths for copying and restoring.
                            if (handleImages)
                            {
                                for (int j = 0; j < imageCount; j++)
                                {
                                    imagePaths[j] = vdControl.ActiveDocument.Images[j].FileName;
                                    vdControl.ActiveDocument.Images[j].FileName = Path.GetFileName(imagePaths[j]);
                                }
                            }
                            vdRect rect = null;
                            bool saved = false;
                            try
                            {
                            // The selected filter index picks the provider; saved stays false if
                            // no case matches.
                            switch (dialog.FilterIndex)
                            {
                                case 1:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_Multi_Layout);
                                    break;

                                case 2:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_Single_Layout);
                                    break;

                                case 3:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DWG_Format);
                                    break;

                                case 4:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DXF_Format);
                                    break;

                                case 5:
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DXF_Format);
                                    break;

                                // The cases from 6 upward add the temporary white frame before
                                // saving and keep it in rect for removal.
                                case 6:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.VectorDraw_DWG_Format);
                                    break;

                                case 7:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.AutoCAD_2013_DWG_Format);
                                    break;

                                case 8:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DWG_Format);
                                    break;

                                case 9:
                                    rect = AddFrame(vdControl.ActiveDocument);
                                    saved = vdControl.ActiveDocument.SaveAs(filePath, null, IoProvider.Acad_2010_DXF_Format);
                                    break;
                            }
                            // Copying needs a successful save; existing destination files are not
                            // replaced, and missing sources are skipped.
                            if (handleImages && saved)
                            {
                                for (int k = 0; k < imagePaths.Length; k++)
                                {
                                    string destFileName = Path.Combine(directoryName, Path.GetFileName(imagePaths[k]));
                                    if (File.Exists(imagePaths[k]) && !File.Exists(destFileName))
                                    {
                                        File.Copy(imagePaths[k], destFileName);
                                    }
                                }
                            }
                            }
                            finally
                            {
                            // Takes the temporary frame back out after the save.
                            if (rect != null)
                            {
                                RemoveFrame(vdControl.ActiveDocument, rect);
                            }
                            // Restores each layer's recorded lock state.
                            for (int i = 0; i < count; i++)
                            {
                                vdControl.ActiveDocument.Layers[i].Lock = layerLocks[i];
                            }
                            if (handleImages)
                            {
                                for (int i = 0; i < imageCount; i++)
                                {
                                    vdControl.ActiveDocument.Images[i].FileName = imagePaths[i];
                                }
                            }
                            }
                            // The success message names filePath, which may be the subfolder path, not
                            // the name picked in the dialog.
                            if (saved)
                            {
                                MessageDialogs.ShowInfo(string.Format(Language.ResStringhe.DisegnoSalvatoCorrettamente, filePath));
                            }
                            else
                            {
                                MessageDialogs.ShowWarning(string.Format(Language.ResStringhe.ErroreSalvataggio, dialog.FileName));
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageDialogs.ShowWarning(string.Format(Language.ResStringhe.ErroreSalvataggioDettagli, dialog.FileName, exception.Message));
                        }
                        finally
                        {
                            this.ProgressBarEvent -= new EventHandler<ProgressBarEventArgs>(FormSalvataggioInCorso.OnProgress);
                            vdControl.Progress -= new ProgressEventHandler(this.vdraw_Progress);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Handler for the VectorDraw control's Progress event, attached only during a save; it
        /// passes the percent on and does not use jobDescription.
        /// </summary>
        protected void vdraw_Progress(object sender, long percent, string jobDescription)
        {
            // The percent is put into the localized format string and also passed as a number, so
            // the wait form gets both text and value.
            OnProgressBar(new ProgressBarEventArgs(string.Format(Language.ControlliUtenti.EsportazioneFileInCorso, percent), percent, false));
        }
    }
}
