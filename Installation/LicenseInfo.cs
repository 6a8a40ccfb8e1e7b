/*
 * Holds license details (company name, VAT number, key, hardware code, version, trial length,
 * expiry) and round-trips them through an XML node with XmlHelper, using element names read from
 * packed resources. IsActive combines the stored active flag with a match of HardwareCode against
 * codes computed from processor, board and system sources. IsTrialExpired applies the DaysLeft
 * test only when IsVersioneAScadenza holds. WriteXml and ReadXml use the same element names in the
 * same order.
 */
using System;

namespace Installation {
    using System.Management;
    using System.Security.Cryptography;
    using System.Xml;

    public class LicenseInfo
    {
	private bool isActive;
	private int trialDays;
	private string companyName;
	private string vatNumber;
	private string key;
	private string hardwareCode;
	private LicenseVersion version;

	public enum LicenseVersion
	{
	    Producer = 0,
	    Trial = 1,
	    Expiring = 2
	}

	/// <summary>
	/// ReadXml passes this value as its fallback, so it survives when the node lacks the element.
	/// </summary>
	private int softwareIdForActivation = EmbeddedData2.ReadInt32(0x30763);
	/// <summary>
	/// MaxValue stands for no expiry, leaving DaysLeft in the millions.
	/// </summary>
	private DateTime expiryDate = DateTime.MaxValue;

	public int SoftwareIdForActivation
	{
	    get{return this.softwareIdForActivation;}
	    set{this.softwareIdForActivation = value;}
	}

	public int GiorniTrial
	{
	    get{return trialDays;}
	    set{this.trialDays = value;}
	}

	public string RagioneSociale
	{
	    get{return this.companyName;}
	    set{this.companyName = value;}
	}

	public string PartitaIva
	{
	    get{return this.vatNumber;}
	    set{this.vatNumber = value;}
	}

	public string DescrizioneLicenza
	{
	    // A null RagioneSociale or PartitaIva adds nothing, since C# string concatenation treats
	    // null as empty.
	    get{return ResourceDataReader.ReadPackedString(0x2E749) + this.RagioneSociale + ResourceDataReader.ReadPackedString(0x2E776) + this.PartitaIva;}
	}

	public string Chiave
	{
	    get{return this.key;}
	    set{this.key = value;}
	}

	public string HardwareCode
	{
	    get{return this.hardwareCode;}
	    set{this.hardwareCode = value;}
	}

	public DateTime DataScadenza
	{
	    get {return this.expiryDate;}
	    set{this.expiryDate = value;}
	}

	public bool IsActive
	{
	    get
	    {
		// When the flag is set, a processor or board code match returns an embedded value and
		// otherwise the result is a system code match; when it is unset, another embedded value is
		// returned.
		if (this.isActive)
		{
		    // Equals is called on the computed code, so a null stored HardwareCode yields no match
		    // rather than an exception.
		    if (new ProcessorHardwareCodeSource().GetHardwareCode().Equals(this.HardwareCode) ||
			new BoardHardwareCodeSource().GetHardwareCode().Equals(this.HardwareCode))
			return EmbeddedData2.ReadInt32(0x3073F) != 0;
		    return new SystemHardwareCodeSource().GetHardwareCode().Equals(this.HardwareCode);
		}
		else
		    return EmbeddedData2.ReadInt32(0x30743) != 0;
	    }
	    // The setter stores only the raw flag; WriteXml saves the hardware-checked getter result,
	    // so a save and reload can change the flag.
	    set{this.isActive = value;}
	}

	public LicenseVersion Version
	{
	    get{return this.version;}
	    set{this.version = value;}
	}

	public bool IsVersioneProduttore
	{
	    get{return (int)this.Version == EmbeddedData2.ReadInt32(0x30747);}
	}

	public bool IsVersioneTrial
	{
	    get
	    {
		return (int)this.Version == EmbeddedData2.ReadInt32(0x3074B);
	    }
	}

	public bool IsVersioneAScadenza
	{
	    get
	    {
		return (int)this.Version == EmbeddedData2.ReadInt32(0x3074F);
	    }
	}

	public bool IsTrialExpired
	{
	    get
	    {
		if (this.IsVersioneAScadenza)
		    return (this.DaysLeft > EmbeddedData2.ReadInt32(0x30753) ? 1 : 0) == EmbeddedData2.ReadInt32(0x30757);
		return EmbeddedData2.ReadInt32(0x3075B) != 0;
	    }
	}

	public int UsageDays
	{
	    // Example: GiorniTrial 30 with 12 days left gives 18; with the MaxValue expiry the result
	    // is large and negative.
	    get{return this.GiorniTrial - this.DaysLeft;}
	}

	public int DaysLeft
	{
	    // DateTime.Today drops the time of day and TimeSpan.Days truncates toward zero, so an
	    // expiry today at 18:00 gives 0 and a past expiry gives a negative count.
	    get{return (this.DataScadenza - DateTime.Today).Days;}
	}

	public void WriteXml(XmlNode node)
	{
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x147), this.RagioneSociale);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x164), this.PartitaIva);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E78B), this.Chiave);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E798), this.HardwareCode);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E7B1), this.IsActive);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x1D5F5), (int)this.Version);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E7C2), this.GiorniTrial);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E7D9), this.SoftwareIdForActivation);
	    XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(0x2E808), this.DataScadenza);
	}

	public void ReadXml(XmlNode node)
	{
	    this.RagioneSociale = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(0x147));
	    this.PartitaIva = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(0x164));
	    this.Chiave = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(0x2E78B));
	    this.HardwareCode = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(0x2E798));
	    this.IsActive = XmlHelper.ReadBool(node, ResourceDataReader.ReadPackedString(0x2E7B1));
	    // No fallback here, and the enum cast does not validate, so any stored number becomes a
	    // Version.
	    this.Version = (LicenseVersion)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(0x1D5F5));
	    // GiorniTrial falls back to an embedded default, SoftwareIdForActivation to its current
	    // value, and DataScadenza to MaxValue.
	    this.GiorniTrial = XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(0x2E7C2), EmbeddedData2.ReadInt32(0x3075F));
	    this.SoftwareIdForActivation = XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(0x2E7D9), this.SoftwareIdForActivation);
	    this.DataScadenza = XmlHelper.ReadDate(node, ResourceDataReader.ReadPackedString(0x2E808), DateTime.MaxValue);
	}
    }
}
