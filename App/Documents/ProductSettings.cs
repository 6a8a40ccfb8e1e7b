/*
 * Fills the inherited application-info properties from the running application's product name and
 * version and from constants stored in the embedded tables.
 */
using System;
using System.Windows.Forms;
using ProductSettingsBase = Applicazione.Global.ApplicationInfoExt;

namespace App.Documents
{
	public sealed class ProductSettings : ProductSettingsBase
	{
		public ProductSettings()
		{
			base.NomeApplicazione = Application.ProductName;
			base.VersioneAttuale = Application.ProductVersion;
			string productVersion = Application.ProductVersion;
			// The separator array's size, the slot that is filled and its character all come from
			// the data table. The indices that pick version, build and position from the split
			// pieces do too; an index past the last piece throws IndexOutOfRangeException.
			char[] separators = new char[EmbeddedDataReader.ReadInt32(3856)];
			separators[EmbeddedDataReader.ReadInt32(3860)] = (char)EmbeddedDataReader.ReadInt32(3864);
			string[] splitVersion = productVersion.Split(separators);
			base.VersioneVersion = splitVersion[EmbeddedDataReader.ReadInt32(3868)];
			base.VersioneBuild = splitVersion[EmbeddedDataReader.ReadInt32(3872)];
			base.Posizione = splitVersion[EmbeddedDataReader.ReadInt32(3876)];
			base.NomeProduttoreAttuale = string.Empty;
			// Built from five stored integers through the decimal (lo, mid, hi, isNegative, scale)
			// constructor.
			base.Avviamenti = new decimal(EmbeddedDataReader.ReadInt32(3880), EmbeddedDataReader.ReadInt32(3884), EmbeddedDataReader.ReadInt32(3888), EmbeddedDataReader.ReadInt32(3892) != 0, (byte)EmbeddedDataReader.ReadInt32(3896));
			base.MarcaApplicazione = StringTable.ReadString(8902);
			base.MarcaDefault = StringTable.ReadString(8913);
			base.IsCyvelia = (EmbeddedDataReader.ReadInt32(3900) != 0);
			base.CompanyNameForRegistry = StringTable.ReadString(8932);
		}
	}
}
