/*
 * Keeps a program's version data and stores it in a text file of tab-separated key and value
 * lines. Save writes a "[Variables]" header and then one line for each of the seven fields. Load
 * reads the lines back, matches each key exactly and assigns its value to the matching field. Both
 * methods catch every exception and report failure by returning false instead of throwing.
 */
namespace App.Config
{
    /// <summary>
    /// Informazioni di versioning del software.
    /// </summary>
    public sealed class SoftwareInfo {
        #region Fields

        /// <summary>
        /// <see cref="SoftwareName"/>
        /// </summary>
        private string softwareName;

        /// <summary>
        ///<see cref="SoftwareVersion"/>
        /// </summary>
        private string softwareVersion;

        /// <summary>
        ///<see cref="FileVersion"/>
        /// </summary>
        private decimal fileVersion;

        /// <summary>
        ///<see cref="ArchiveVersion"/>
        /// </summary>
        private string archiveVersion;

        /// <summary>
        ///<see cref="IsEducationalVersion"/>
        /// </summary>
        private bool isEducationalVersion;

        /// <summary>
        ///<see cref="DataArchivio"/>
        /// </summary>
        private string archiveDate;

        /// <summary>
        /// Has no public property here. It only travels through Load and Save as an integer, and it
        /// stays at the enum's zero value until Load sets it.
        /// </summary>
        private EditableRecord.Edition edition;

        #endregion

        #region Constructors

        /// <summary>
        /// Strings start empty rather than null; edition and the educational flag keep their type
        /// defaults.
        /// </summary>
        public SoftwareInfo() {
            softwareName = string.Empty;
            softwareVersion = string.Empty;
            fileVersion = 0M;
            archiveVersion = string.Empty;
            archiveDate = string.Empty;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Legge le informazioni di versioning da file e aggiorna le proprietà di istanza con i valori letti.
        /// </summary>
        /// <param name="infoFile">Percorso assoluto al file contenente le informazioni di versioning.</param>
        public bool Load(string infoFile)
        {
            bool successo = true;

            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(infoFile))
                {
                    string line;
                    // Lines without a tab, such as the "[Variables]" header that Save writes,
                    // split into one part and are skipped.
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length < 2)
                            continue;
                        // Only the second part is used, with leading spaces removed. For example,
                        // "FileVersion\t 2.1" gives key FileVersion and value 2.1, and any text
                        // after a second tab is dropped.
                        string value = parts[1].TrimStart(' ');
                        string key = parts[0];
                        // Keys are compared case-sensitively and without trimming. Unknown keys
                        // are ignored, and keys missing from the file leave their field at its
                        // current value.
                        switch (key)
                        {
                            case "ProductName":
                                softwareName = value;
                                break;
                            case "FileVersion":
                                softwareVersion = value;
                                break;
                            case "FileBuildDate":
                                // When parsing fails, TryParse sets fileVersion to 0 and Load
                                // still succeeds. Both this parse and the formatting in Save
                                // follow the current culture.
                                decimal.TryParse(value, out fileVersion);
                                break;
                            case "ARCHIVE VERSION 5.0":
                                archiveVersion = value;
                                break;
                            case "BUILD_IEN":
                                // int.Parse throws on non-numeric text, which ends the loop and
                                // makes Load return false. Fields already assigned from earlier
                                // lines keep their new values.
                                edition = (EditableRecord.Edition)int.Parse(value);
                                break;
                            case "BUILD_DATE":
                                archiveDate = value;
                                break;
                            case "BUILD_TYPE":
                                isEducationalVersion = int.Parse(value) > 0;
                                break;
                        }
                    }
                }
            }
            catch
            {
                successo = false;
            }

            return successo;
        }

        /// <summary>
        /// Scrive le informazioni di version su file.
        /// </summary>
        /// <param name="infoFile">Percorso assoluto al file contenente le informazioni di versioning.</param>
        public bool Save(string infoFile)
        {
            bool successo = true;

            try
            {
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(infoFile))
                {
                    writer.WriteLine("[Variables]");
                    writer.WriteLine(string.Format("ProductName\t{0}", softwareName));
                    writer.WriteLine(string.Format("FileVersion\t{0}", softwareVersion));
                    writer.WriteLine(string.Format("FileBuildDate\t{0}", fileVersion));
                    writer.WriteLine(string.Format("ARCHIVE VERSION 5.0\t{0}", archiveVersion));
                    // The enum and the flag are written as integers so that Load can parse them
                    // back with int.Parse.
                    writer.WriteLine(string.Format("BUILD_IEN\t{0}", (int)edition));
                    writer.WriteLine(string.Format("BUILD_DATE\t{0}", archiveDate));
                    writer.WriteLine(string.Format("BUILD_TYPE\t{0}", isEducationalVersion ? 1 : 0));
                }
            }
            catch
            {
                successo = false;
            }

            return successo;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Nome del software.
        /// </summary>
        public string SoftwareName
        {
            get { return softwareName; }
            set { softwareName = value; }
        }

        /// <summary>
        /// Versione del software.
        /// </summary>
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        /// <summary>
        /// Anno compilazione del software.
        /// </summary>
        public decimal FileVersion
        {
            // Filled from the FileBuildDate key, while SoftwareVersion comes from the key named
            // FileVersion.
            get { return fileVersion; }
            set { fileVersion = value; }
        }

        /// <summary>
        /// Formato supportato dall'archivio.
        /// </summary>
        public string ArchiveVersion
        {
            get { return archiveVersion; }
            set { archiveVersion = value; }
        }

        /// <summary>
        /// Stored as BUILD_TYPE 1 or 0. On load, any integer above zero, such as 2, reads as true.
        /// </summary>
        public bool IsEducationalVersion
        {
	        get { return isEducationalVersion; }
	        set { isEducationalVersion = value; }
        }

        /// <summary>
        /// Kept as the raw BUILD_DATE text, without any date parsing.
        /// </summary>
        public string DataArchivio
        {
            get { return archiveDate; }
            set { archiveDate = value; }
        }

        #endregion
    }
}
