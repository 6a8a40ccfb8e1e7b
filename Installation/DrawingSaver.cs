/*
 * Saves the active document of a VectorDraw control to a file picked by the user, with a progress
 * dialog open while the save runs. SaveDrawing and SaveDrawingPurged share one sequence: show a
 * SaveFileDialog, forward the control's Progress events to the dialog through the Progressed
 * event, unlock every layer, and save with a format string chosen by the filter index. For some
 * filter indexes, image references are reduced to bare file names and the image files are copied
 * next to the saved file. Some formats also get a temporary white frame that CreateBoundsFigure
 * adds and RemoveBoundsFigure takes away. Layer locks, image paths and the frame are restored
 * after every save attempt.
 */
namespace Installation
{
   using System;
   using System.Drawing;
   using System.Drawing.Drawing2D;
   using System.Drawing.Imaging;
   using System.IO;
   using System.Windows.Forms;
   using VectorDraw.Professional.Control;
   using VectorDraw.Professional.vdFigures;

   /// <summary>
   /// Holds no state between calls except the Progressed subscribers, which each save method
   /// attaches and detaches itself.
   /// </summary>
   public class DrawingSaver
   {
      /// <summary>
      /// Each save subscribes the ProgressDialog it opens and removes it in its own finally, so a
      /// handler never outlives its disposed dialog.
      /// </summary>
      protected event EventHandler<ProgressEventArgs2> Progressed;

      /// <summary>
      /// Raises Progressed with a null sender; with no subscribers it does nothing.
      /// </summary>
      protected void OnProgressed(ProgressEventArgs2 args)
      {
         // The delegate is copied to a local first, so an unsubscribe between the null check and
         // the call cannot leave a null to invoke.
         EventHandler<ProgressEventArgs2> dInvocation = this.Progressed;
         if (dInvocation == null)
         {
            return;
         }

         dInvocation(null, args);
      }

      /// <summary>
      /// Adapts the control's Progress callback to Progressed: the percentage goes into the text
      /// and the value, and the flag is true whenever message is not the empty string, which
      /// includes a null message.
      /// </summary>
      protected void HandleDocumentProgress(object sender, long sredraw, string message)
      {
         OnProgressed(new ProgressEventArgs2(String.Format("Completati il {0}%", sredraw), sredraw, (message != String.Empty)));
      }

      /// <summary>
      /// Gives its outcome only through Notifier messages: cancelling the dialog returns quietly, a
      /// false SaveAs or an unmatched filter index shows an error, and an exception shows an error
      /// with its message.
      /// </summary>
      public void SaveDrawing(VectorDrawBaseControl w, string fileName)
      {
         using (SaveFileDialog saveDialog = new SaveFileDialog())
         {
            saveDialog.Title = Strings.SalvaSuFile;
            saveDialog.FileName = fileName;
            saveDialog.Filter = ResourceDataReader.ReadPackedString(8861);
            saveDialog.RestoreDirectory = true;
            saveDialog.OverwritePrompt = true;
            // FilterIndex is 1-based, matching the case labels of the switch below.
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               using (ProgressDialog f = new ProgressDialog())
               {
                  f.Message = string.Format(Strings.SalvataggioInCorso, Path.GetFileName(saveDialog.FileName));
                  f.Show();
                  // Refresh paints the dialog before the save blocks the UI thread.
                  f.Refresh();
                  this.Progressed += f.HandleProgress;

                  // Attached only after the dialog subscribes, so the document's first progress
                  // report already reaches it.
                  w.Progress += HandleDocumentProgress;
                  w.ActiveDocument.ActiveLayOut.BkColorEx = System.Drawing.Color.White;
                  try
                  {
                     String filename = saveDialog.FileName;
                     // Filter indexes 2 to 6 take the branch that relocates images; index 1 keeps
                     // the document's image paths as they are.
                     bool onlyCad2004 = (saveDialog.FilterIndex >= 2) && (saveDialog.FilterIndex <= 6);
                     if (onlyCad2004)
                     {
                        // When images exist, the file goes into a folder named after the file:
                        // choosing C:\out\plan.dwg saves to C:\out\plan\plan.dwg, and the folder
                        // is created if missing.
                        if (w.ActiveDocument.Images.Count > 0)
                        {
                           string path = System.IO.Path.GetDirectoryName(filename);
                           string filenameExt = System.IO.Path.GetFileNameWithoutExtension(filename);
                           string pathTm = System.IO.Path.Combine(path, filenameExt);
                           fileName = System.IO.Path.GetFileName(filename);
                           if (!Directory.Exists(pathTm))
                           {
                              DirectoryInfo di = Directory.CreateDirectory(pathTm);
                           }

                           filename = System.IO.Path.Combine(pathTm, fileName);
                        }
                     }

                     // The folder the file is actually written to, which is also where the image
                     // files are copied.
                     string dstPath = System.IO.Path.GetDirectoryName(filename);

                     // The current locks are saved before every layer is unlocked for the save;
                     // the finally below puts them back using this count and array.
                     int countLayers = w.ActiveDocument.Layers.Count;
                     bool[] lockState = new bool[countLayers];
                     for (int it = 0; it < countLayers; ++it)
                     {
                        lockState[it] = w.ActiveDocument.Layers[it].Lock;
                        w.ActiveDocument.Layers[it].Lock = false;
                     }

                     int countImgs = w.ActiveDocument.Images.Count;
                     string[] imgNames = new string[countImgs];
                     if (onlyCad2004)
                     {
                        for (int it = 0; it < countImgs; it++)
                        {
                           imgNames[it] = w.ActiveDocument.Images[it].FileName;
                           // The document references each image by bare name during the save, and
                           // the copy loop below places the files with those names in dstPath.
                           w.ActiveDocument.Images[it].FileName = System.IO.Path.GetFileName(imgNames[it]);
                        }
                     }

                     // Stays null unless a case adds a frame; the finally removes the frame only
                     // when it is set.
                     vdRect old_ext = null;
                     bool retCode = false;

                     try
                     {
                     // The cases that call CreateBoundsFigure save with the temporary frame
                     // present, so the saved content reaches half the drawing's width and height
                     // beyond each side.
                     switch (saveDialog.FilterIndex)
                     {
                     case 1:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9091));
                        break;

                     case 2:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9106));
                        break;

                     case 3:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9121));
                        break;

                     case 4:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9128));
                        break;

                     case 5:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9135));
                        break;

                     case 6:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9142));
                        break;
                     }

                     // Images are copied only after a successful save; a missing source is
                     // skipped, as is a source whose full path already equals the target (compared
                     // case-insensitively), and an existing copy is overwritten.
                     if (onlyCad2004 && retCode)
                     {
                        for (int i = 0; i < imgNames.Length; i++)
                        {
                           string dstImgName = Path.Combine(dstPath, Path.GetFileName(imgNames[i]));
                           if (File.Exists(imgNames[i]) && !string.Equals(Path.GetFullPath(imgNames[i]), Path.GetFullPath(dstImgName), StringComparison.OrdinalIgnoreCase))
                           {
                              File.Copy(imgNames[i], dstImgName, true);
                           }
                        }
                     }

                     }
                     finally
                     {
                     // The layer locks, image paths and frame are restored in finally, so also
                     // when SaveAs or a copy throws.
                     if (old_ext != null)
                     {
                        RemoveBoundsFigure(w.ActiveDocument, old_ext);
                     }

                     for (int it = 0; it < countLayers; it++)
                     {
                        w.ActiveDocument.Layers[it].Lock = lockState[it];
                     }

                     if (onlyCad2004)
                     {
                        for (int it = 0; it < countImgs; ++it)
                        {
                           w.ActiveDocument.Images[it].FileName = imgNames[it];
                        }
                     }
                     }

                     // The success text names the path written, which may be inside the new
                     // subfolder, while the error texts name the path chosen in the dialog.
                     if (retCode)
                     {
                        Notifier.ShowInfo(String.Format(Strings.DisegnoSalvatoCorrettamente, filename));
                     }
                     else
                     {
                        Notifier.ShowError(String.Format(Strings.ErroreSalvataggio, saveDialog.FileName));
                     }
                  }
                  catch (System.Exception err)
                  {
                     // Also reached when the cleanup in the inner finally throws.
                     Notifier.ShowError(String.Format(Strings.ErroreSalvataggioDettagli, saveDialog.FileName, err.Message));
                  }
                  finally
                  {
                     // Detaching both handlers here means a later save starts with no leftover
                     // subscriptions, whatever the outcome.
                     this.Progressed -= f.HandleProgress;
                     w.Progress -= HandleDocumentProgress;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Follows the same sequence as SaveDrawing with its own filter list and case table; the
      /// Notifier outcomes are the same.
      /// </summary>
      public void SaveDrawingPurged(VectorDrawBaseControl w, string fileName)
      {
         using (SaveFileDialog saveDialog = new SaveFileDialog())
         {
            saveDialog.Title = Strings.SalvaSuFile;
            saveDialog.FileName = fileName;
            saveDialog.Filter = ResourceDataReader.ReadPackedString(9149);
            saveDialog.RestoreDirectory = true;
            saveDialog.OverwritePrompt = true;
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               using (ProgressDialog f = new ProgressDialog())
               {
                  f.Message = string.Format(Strings.SalvataggioInCorso, Path.GetFileName(saveDialog.FileName));
                  f.Show();
                  f.Refresh();
                  this.Progressed += f.HandleProgress;

                  w.Progress += HandleDocumentProgress;
                  w.ActiveDocument.ActiveLayOut.BkColorEx = System.Drawing.Color.White;
                  try
                  {
                     String filename = saveDialog.FileName;
                     // Image relocation applies to filter indexes 2 to 7 here; indexes 8 to 14
                     // save with the original image paths.
                     bool onlyCad2004 = (saveDialog.FilterIndex > 1) && (saveDialog.FilterIndex <= 7);
                     if (onlyCad2004)
                     {
                        if (w.ActiveDocument.Images.Count > 0)
                        {
                           string path = System.IO.Path.GetDirectoryName(filename);
                           string filenameExt = System.IO.Path.GetFileNameWithoutExtension(filename);
                           string pathTm = System.IO.Path.Combine(path, filenameExt);
                           fileName = System.IO.Path.GetFileName(filename);
                           if (!Directory.Exists(pathTm))
                           {
                              DirectoryInfo di = Directory.CreateDirectory(pathTm);
                           }

                           filename = System.IO.Path.Combine(pathTm, fileName);
                        }
                     }

                     string dstPath = System.IO.Path.GetDirectoryName(filename);

                     int countLayers = w.ActiveDocument.Layers.Count;
                     bool[] lockState = new bool[countLayers];
                     for (int it = 0; it < countLayers; ++it)
                     {
                        lockState[it] = w.ActiveDocument.Layers[it].Lock;
                        w.ActiveDocument.Layers[it].Lock = false;
                     }

                     int countImgs = w.ActiveDocument.Images.Count;
                     string[] imgNames = new string[countImgs];
                     if (onlyCad2004)
                     {
                        for (int it = 0; it < countImgs; it++)
                        {
                           imgNames[it] = w.ActiveDocument.Images[it].FileName;
                           w.ActiveDocument.Images[it].FileName = System.IO.Path.GetFileName(imgNames[it]);
                        }
                     }

                     vdRect old_ext = null;
                     bool retCode = false;

                     try
                     {
                     // Only cases 1 to 4 purge the block table before saving, and the purge
                     // changes the open document itself, which nothing restores afterwards; cases
                     // 11 to 14 add the temporary frame.
                     switch (saveDialog.FilterIndex)
                     {
                     case 1:
                        // The purge result is not used; SaveAs runs regardless of how many blocks
                        // were removed.
                        int purge = w.ActiveDocument.Blocks.Purge();
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9737));
                        break;

                     case 2:
                        int purgea = w.ActiveDocument.Blocks.Purge();
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9752));
                        break;

                     case 3:
                        int purgeb = w.ActiveDocument.Blocks.Purge();
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9767));
                        break;

                     case 4:
                        int purgec = w.ActiveDocument.Blocks.Purge();
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9106));
                        break;

                     case 5:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9091));
                        break;

                     case 6:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9737));
                        break;

                     case 7:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9752));
                        break;

                     case 8:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9767));
                        break;

                     case 9:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9106));
                        break;

                     case 10:
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9091));
                        break;

                     case 11:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9121));
                        break;

                     case 12:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9128));
                        break;

                     case 13:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9135));
                        break;

                     case 14:
                        old_ext = CreateBoundsFigure(w.ActiveDocument);
                        retCode = w.ActiveDocument.SaveAs(filename, null, ResourceDataReader.ReadPackedString(9142));
                        break;
                     }

                     // Same copy rule as in SaveDrawing, restricted to indexes 2 to 7.
                     if (onlyCad2004 && retCode)
                     {
                        for (int i = 0; i < imgNames.Length; i++)
                        {
                           string dstImgName = Path.Combine(dstPath, Path.GetFileName(imgNames[i]));
                           if (File.Exists(imgNames[i]) && !string.Equals(Path.GetFullPath(imgNames[i]), Path.GetFullPath(dstImgName), StringComparison.OrdinalIgnoreCase))
                           {
                              File.Copy(imgNames[i], dstImgName, true);
                           }
                        }
                     }

                     }
                     finally
                     {
                     // As in SaveDrawing, this cleanup runs also when an exception is thrown.
                     if (old_ext != null)
                     {
                        RemoveBoundsFigure(w.ActiveDocument, old_ext);
                     }

                     for (int it = 0; it < countLayers; it++)
                     {
                        w.ActiveDocument.Layers[it].Lock = lockState[it];
                     }

                     if (onlyCad2004)
                     {
                        for (int it = 0; it < countImgs; ++it)
                        {
                           w.ActiveDocument.Images[it].FileName = imgNames[it];
                        }
                     }
                     }

                     if (retCode)
                     {
                        Notifier.ShowInfo(String.Format(Strings.DisegnoSalvatoCorrettamente, filename));
                     }
                     else
                     {
                        Notifier.ShowError(String.Format(Strings.ErroreSalvataggio, saveDialog.FileName));
                     }
                  }
                  catch (System.Exception err)
                  {
                     Notifier.ShowError(String.Format(Strings.ErroreSalvataggioDettagli, saveDialog.FileName, err.Message));
                  }
                  finally
                  {
                     // Detaches both handlers before the using block disposes the dialog.
                     this.Progressed -= f.HandleProgress;
                     w.Progress -= HandleDocumentProgress;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Adds a white rectangle around the active layout's contents and returns it so the caller
      /// can remove it after saving. For a bounding box with Left 10, Bottom 20, Width 100 and
      /// Height 40, dx is 50 and dy is 20, so the frame starts at (-40, 0) and is 200 by 80,
      /// keeping the same center at twice the size.
      /// </summary>
      public static vdRect CreateBoundsFigure(VectorDraw.Professional.vdObjects.vdDocument doc)
      {
         VectorDraw.Geometry.Box bb = doc.ActiveLayOut.Entities.GetBoundingBox(EmbeddedData2.ReadInt32(464) != 0, EmbeddedData2.ReadInt32(468) != 0);
         vdRect obj = new vdRect();
         // The frame is bound to the document and given its defaults before any properties are
         // set.
         bool bDef1 = obj.SetUnRegisterDocument(doc);
         bool bDef2 = obj.setDocumentDefaults();
         obj.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.White);
         // Math.Abs keeps the margin positive even if the box reports a negative size.
         double dx = Math.Abs(bb.Width) * 0.5;
         double dy = Math.Abs(bb.Height) * 0.5;
         double x = bb.Left - dx;
         double y = bb.Bottom - dy;
         obj.InsertionPoint = new VectorDraw.Geometry.gPoint(x, y);
         obj.Width = bb.Width + 2 * dx;
         obj.Height = bb.Height + 2 * dy;
         // The rectangle goes into the live entity collection, so it stays in the drawing until
         // RemoveBoundsFigure is called with this same object.
         doc.ActiveLayOut.Entities.AddItem(obj);
         return obj;
      }

      /// <summary>
      /// Removes the frame by object reference; the result is discarded, so a frame that is already
      /// gone raises no error here.
      /// </summary>
      static void RemoveBoundsFigure(VectorDraw.Professional.vdObjects.vdDocument doc, vdRect r)
      {
         bool ok = doc.ActiveLayOut.Entities.RemoveItem(r);
      }
   }
}
