/*
 * Exports a TreeList, GridView or VGridControl to a file chosen by the user, with one overload per
 * control type. All three follow the same steps. They refuse under the educational licence, show a
 * save dialog, store the chosen folder in ApplicationData.DirDefault and pick the output format
 * from the dialog's filter index. Any exception is reported with a message naming the suggested
 * file name.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using Applicazione.Global;

namespace Applicazione.Helpers
{
    public static class ExportHelper
    {
        /// <summary>
        /// Exports a TreeList. The initialDirectory and fileName arguments only seed the dialog;
        /// the file actually written is whatever the user confirms.
        /// </summary>
        public static void Export(TreeList gridView, string initialDirectory, string fileName)
        {
            // The educational licence only gets an information message; no dialog is shown and
            // nothing is written.
            if (Applicazione.Global.Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Educational)
            {
                UtilityMessages.MessageInfo(Language.ResExportHelper.MessaggioNotExecuteEDU);
                return;
            }

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Title = Language.ResStringhe.Esporta;
                    sfd.FileName = fileName;
                    sfd.Filter = Language.ResStringhe.FilterExport;
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes. OverwritePrompt makes the dialog ask before replacing an existing
                    // file.
                    sfd.RestoreDirectory = (true);
                    sfd.OverwritePrompt = (true);
                    sfd.InitialDirectory = initialDirectory;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Remembers the folder so other dialogs can start there. This happens
                        // before the format switch, so it is stored even if the filter index
                        // matches no case.
                        ApplicationData.DirDefault = (Path.GetDirectoryName(sfd.FileName));

                        // FilterIndex is 1-based and follows the order of the entries in the
                        // FilterExport resource. That resource must list xls, xlsx, pdf and rtf in
                        // this order for the cases below to write the format the user picked.
                        int filterIndex = sfd.FilterIndex;

                        switch (filterIndex)
                        {
                            case 1:
                                // TextExportMode.Text writes cell values as the formatted text
                                // shown in the control rather than as typed values. Grid lines are
                                // kept in the sheet.
                                XlsExportOptions xlsExportOptions1 = new XlsExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                gridView.ExportToXls(sfd.FileName, xlsExportOptions1);
                                break;
                            case 2:

                                XlsxExportOptions xlsxExportOptions1 = new XlsxExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                gridView.ExportToXlsx(sfd.FileName, xlsxExportOptions1);
                                break;
                            case 3:
                                // PDF and RTF use the DevExpress defaults, with no options object.
                                gridView.ExportToPdf(sfd.FileName);
                                break;
                            case 4:
                                gridView.ExportToRtf(sfd.FileName);
                                break;
                            // An index outside 1 to 4 writes no file and shows no message.
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
                // The message uses the suggested fileName, not the path chosen in the dialog.
                UtilityMessages.MessageStop(string.Format(Language.ResErrorMessages.NelSalvataggioDelDocumento, fileName));
            }
        }

        /// <summary>
        /// Exports a GridView with the same steps and format mapping as the TreeList overload.
        /// </summary>
        public static void Export(GridView gridView, string initialDirectory, string fileName)
        {
            if (Applicazione.Global.Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Educational)
            {
                UtilityMessages.MessageInfo(Language.ResExportHelper.MessaggioNotExecuteEDU);
                return;
            }

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Title = Language.ResStringhe.Esporta;
                    sfd.FileName = fileName;
                    sfd.Filter = Language.ResStringhe.FilterExport;
                    sfd.RestoreDirectory = (true);
                    sfd.OverwritePrompt = (true);
                    sfd.InitialDirectory = initialDirectory;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        ApplicationData.DirDefault = (Path.GetDirectoryName(sfd.FileName));

                        int filterIndex = sfd.FilterIndex;

                        switch (filterIndex)
                        {
                            case 1:
                                XlsExportOptions xlsExportOptions1 = new XlsExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                gridView.ExportToXls(sfd.FileName, xlsExportOptions1);
                                break;
                            case 2:

                                XlsxExportOptions xlsxExportOptions1 = new XlsxExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                gridView.ExportToXlsx(sfd.FileName, xlsxExportOptions1);
                                break;
                            case 3:
                                gridView.ExportToPdf(sfd.FileName);
                                break;
                            case 4:
                                gridView.ExportToRtf(sfd.FileName);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
                UtilityMessages.MessageStop(string.Format(Language.ResErrorMessages.NelSalvataggioDelDocumento, fileName));
            }
        }

        /// <summary>
        /// Exports a VGridControl, the vertical grid, with the same steps and format mapping as the
        /// other overloads.
        /// </summary>
        public static void Export(VGridControl vGridControl, string initialDirectory, string fileName)
        {
            if (Applicazione.Global.Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Educational)
            {
                UtilityMessages.MessageInfo(Language.ResExportHelper.MessaggioNotExecuteEDU);
                return;
            }

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Title = Language.ResStringhe.Esporta;
                    sfd.FileName = fileName;
                    sfd.Filter = Language.ResStringhe.FilterExport;
                    sfd.RestoreDirectory = (true);
                    sfd.OverwritePrompt = (true);
                    sfd.InitialDirectory = initialDirectory;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        ApplicationData.DirDefault = (Path.GetDirectoryName(sfd.FileName));

                        int filterIndex = sfd.FilterIndex;

                        switch (filterIndex)
                        {
                            case 1:
                                XlsExportOptions xlsExportOptions1 = new XlsExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                vGridControl.ExportToXls(sfd.FileName, xlsExportOptions1);
                                break;
                            case 2:

                                XlsxExportOptions xlsxExportOptions1 = new XlsxExportOptions
                                {
                                    ShowGridLines = (true),
                                    TextExportMode = TextExportMode.Text
                                };

                                vGridControl.ExportToXlsx(sfd.FileName, xlsxExportOptions1);
                                break;
                            case 3:
                                vGridControl.ExportToPdf(sfd.FileName);
                                break;
                            case 4:
                                vGridControl.ExportToRtf(sfd.FileName);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the dialog or the export ends here; a partly written file is
                // not removed.
                UtilityMessages.MessageStop(string.Format(Language.ResErrorMessages.NelSalvataggioDelDocumento, fileName));
            }
        }
    }
}
