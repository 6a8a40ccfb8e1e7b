/*
 * Shows a file's name, type, modification time and size in designer-built text boxes. The caller
 * runs LoadFileInfo after construction, then reads FileName, which holds the name box's text and
 * may be edited when not read-only.
 */
using App.Documents;
using System;
using System.Globalization;
using System.IO;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
    public partial class FileInfoDialog : XtraForm
    {
        public FileInfoDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// readOnly locks the name box and also picks which label the type box shows.
        /// </summary>
        public void LoadFileInfo(string filePath, bool readOnly, ModelTreeManager.ManagementKind kind)
        {
            txtFileName.Properties.ReadOnly = readOnly;
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                string name = Path.GetFileNameWithoutExtension(filePath);
                // In Folders mode the shown name comes from a DocumentInfo built on the path, not
                // the bare file name.
                if (kind == ModelTreeManager.ManagementKind.Folders)
                {
                    DocumentInfo document = new DocumentInfo(DocumentInfo.DocumentKind.Standard, filePath);
                    name = document.Name;
                }
                txtFileName.Text = name;
                txTipoModello.Text = readOnly ? ResourceStrings.Riservato : ResourceStrings.Personalizzato;
                txtModifiedDate.Text = fileInfo.LastWriteTime.ToString(StringPool.GetString(28199));

                CultureInfo culture = new CultureInfo(StringPool.GetString(28236));
                culture.NumberFormat.NumberDecimalSeparator = StringPool.GetString(23349);
                culture.NumberFormat.NumberGroupSeparator = StringPool.GetString(21249);

                long length = fileInfo.Length;
                string bytes = length.ToString(StringPool.GetString(28247), culture);
                // Bytes and the divided size share one culture; the format string receives the
                // divided size first, then bytes.
                string kilobytes = (fileInfo.Length / EmbeddedDataReader.ReadDouble(20192)).ToString(StringPool.GetString(28252), culture);
                txtSize.Text = string.Format(ResourceStrings.DimensioneFile, kilobytes, bytes);
            }
            catch (Exception)
            {
            }
        }

        public string FileName
        {
            get { return txtFileName.Text; }
        }
    }
}
