/*
 * Derives a machine identity string for activation by hashing hardware identifiers read through
 * WMI. Each variant builds a labelled text from the protected id properties, hashes it with MD5
 * over its ASCII bytes and formats the digest as grouped uppercase hex. The result is cached in
 * the shared fingerPrint field until Reset clears it. The variants differ only in which
 * identifiers go into the text, and Factory hands out FingerPrint3, which uses motherboard and
 * disk data only.
 */
using Applicazione.Activation;
using Applicazione.Biz;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace Applicazione.Biz
{
    /// <summary>
    /// This class generates a fingerprint of a PC (i.e.: a string that shouldn't change 
    /// if you haven't changed pc).
    /// </summary>
    public class FingerPrintOnlyHW : FingerPrint
    {
        public FingerPrintOnlyHW()
        {
        }

        /// <summary>
        /// Hashes video controller, motherboard and disk identifiers; the "CPU" label holds the
        /// video id. The empty-string test means the WMI reads happen only on the first call after
        /// construction or Reset.
        /// </summary>
        public override string Value()
        {
            if (string.IsNullOrEmpty(fingerPrint))
            {
                fingerPrint = GetHash("CPU >> " + VideoId + "\nBIOS >> " + MotherboardId + "\nBASE >> " + DiskId + "\n");
            }
            return fingerPrint;
        }
    }

    public class FingerPrint3 : FingerPrint
    {
        public FingerPrint3()
        {
        }

        public override string Value()
        {
            if (string.IsNullOrEmpty(fingerPrint))
            {
                // Only motherboard and disk identifiers go into this text, so a change of CPU or
                // video card does not alter the value.
                fingerPrint = GetHash( "BIOS >> " + MotherboardId + "\nBASE >> " + DiskId + "\n");
            }
            return fingerPrint;
        }
    }

    public class FingerPrint : IFingerPrint
    {
        /// <summary>
        /// Cache shared by all variants: empty means not yet computed, and each Value override
        /// fills it once.
        /// </summary>
        protected string fingerPrint = string.Empty;
        public FingerPrint() { }
        public virtual string Value()
        {
            if (string.IsNullOrEmpty(fingerPrint))
            {
                // First tries the ProcessorId of the instance whose DeviceId is CPU0 and hashes it
                // alone. The loop stops at the first non-null value.
                ManagementScope scope = new ManagementScope("Win32_Processor.DeviceID='CPU0'");
                scope.Connect();
                ObjectQuery query = new ObjectQuery("select ProcessorId from Win32_Processor where DeviceId='CPU0'");
                ManagementObjectSearcher CPU = new ManagementObjectSearcher(scope, query);

                foreach (ManagementObject mo in CPU.Get())
                {
                    if (mo["ProcessorId"] != null)
                    {
                        string mFingerPrint = mo["ProcessorId"].ToString();
                        fingerPrint = GetHash(mFingerPrint);
                        break;
                    }
                }
                // When no ProcessorId was found, falls back to BIOS, motherboard and disk
                // identifiers, with the BIOS id under the "CPU" label.
                if (string.IsNullOrEmpty(fingerPrint))
                {
                    fingerPrint = GetHash("CPU >> " + BiosId + "\nBIOS >> " + MotherboardId + "\nBASE >> " + DiskId + "\n");
                }
            }
            return fingerPrint;
        }


        public virtual void Reset()
        {
            // After this, the next Value call reads WMI again and recomputes the hash.
            fingerPrint = string.Empty;
        }

        protected virtual string GetHash(string s)
        {
            string retval = string.Empty;
            using (MD5CryptoServiceProvider cryptHandler = new MD5CryptoServiceProvider())
            {
                // ASCIIEncoding turns every non-ASCII character into '?', so identifiers that
                // differ only in such characters hash alike.
                byte[] data = new ASCIIEncoding().GetBytes(s);

                retval = GetHexString(cryptHandler.ComputeHash(data));
            }

            return retval;
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits, high nibble first, with a dash after every
        /// second byte except the last. Example: bytes 0xAB, 0x01, 0x2C give "AB", then "01"
        /// followed by a dash because two bytes are done, then "2C" with no trailing dash, so
        /// "AB01-2C". A 16-byte MD5 digest gives eight four-digit groups, 39 characters in all.
        /// </summary>
        protected virtual string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = b;
                n1 = n & 15;
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + 'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + 'A')).ToString();
                else
                    s += n1.ToString();
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0) s += "-";
            }

            return s;
        }

        #region Original Device ID Getting Code
        /// <summary>
        /// Returns the first readable wmiProperty among instances whose wmiMustBeTrue property
        /// reads "True", or an empty string if there is none. A failing property read is swallowed
        /// and the next instance is tried.
        /// </summary>
        protected virtual string Identifier(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            string result = string.Empty;
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (mo[wmiMustBeTrue].ToString() == "True")
                {
                    if (result == string.Empty)
                    {
                        //Only get the first one
                        try
                        {
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first non-null wmiProperty value across the class's instances, or an empty
        /// string when none has it. Read errors are swallowed, so one bad instance does not stop
        /// the search.
        /// </summary>
        protected virtual string Identifier(string wmiClass, string wmiProperty)
        {
            string result = string.Empty;
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                //Only get the first one
                if (result == string.Empty)
                {
                    try
                    {
                        if (mo[wmiProperty] != null)
                        {
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        protected virtual string CpuId
        {
            get
            {
                //Uses first CPU identifier available in order of preference
                //Don't get all identifiers, as it is very time consuming
                string retVal = Identifier("Win32_Processor", "UniqueId");
                // Clock speed is appended only on the Name or Manufacturer path, so a UniqueId or
                // ProcessorId result is returned without it.
                if (retVal == "") //If no UniqueID, use ProcessorID
                {
                    retVal = Identifier("Win32_Processor", "ProcessorId");
                    if (retVal == "") //If no ProcessorId, use Name
                    {
                        retVal = Identifier("Win32_Processor", "Name");

                        if (retVal == "") //If no Name, use Manufacturer
                        {
                            retVal = Identifier("Win32_Processor", "Manufacturer");
                        }

                        //Add clock speed for extra security
                        retVal += Identifier("Win32_Processor", "MaxClockSpeed");
                    }
                }
                return retVal;
            }
        }

        protected virtual string BiosId
        {
            get
            {
                // Concatenates the four values without separators. Any value Identifier cannot
                // read contributes an empty string, so the result shrinks rather than failing.
                return Identifier("Win32_BIOS", "Manufacturer")
                + Identifier("Win32_BIOS", "SMBIOSBIOSVersion")
                + Identifier("Win32_BIOS", "IdentificationCode")
                + Identifier("Win32_BIOS", "SerialNumber");
            }
        }

        protected virtual string DiskId
        {
            get
            {
                // Each part comes from the first disk instance that has that property, so the
                // parts may come from different drives.
                return Identifier("Win32_DiskDrive", "Model")
                + Identifier("Win32_DiskDrive", "Manufacturer")
                + Identifier("Win32_DiskDrive", "Signature")
                + Identifier("Win32_DiskDrive", "TotalHeads");
            }
        }

        protected virtual string MotherboardId
        {
            get
            {
                // As with the other ids, each part is looked up independently, and a missing part
                // simply drops out of the hashed text.
                return Identifier("Win32_BaseBoard", "Model")
                + Identifier("Win32_BaseBoard", "Manufacturer")
                + Identifier("Win32_BaseBoard", "Name")
                + Identifier("Win32_BaseBoard", "SerialNumber");
            }
        }

        protected virtual string VideoId
        {
            get
            {
                return Identifier("Win32_VideoController", "DriverVersion")
                + Identifier("Win32_VideoController", "Name");
            }
        }

        protected virtual string MacAddressId
        {
            get
            {
                // Only network adapters that report IPEnabled as "True" are considered.
                return Identifier("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled");
            }
        }
        #endregion
    }

    public static class Factory
    {
        /// <summary>
        /// Returns a new FingerPrint3 on every call, so each instance starts with an empty cache
        /// and reads WMI on its first Value call.
        /// </summary>
        public static IFingerPrint GetFingerPrint()
        {
            return new FingerPrint3();
        }
    }
}
