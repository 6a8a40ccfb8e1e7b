using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Installation
{
	/// <summary>
	/// Application-level string protection: PBKDF2 key from a passphrase and a fixed salt,
	/// AES-style Rijndael cipher, output as Base64 of [IV length][IV][ciphertext].
	/// </summary>
	public class StringEncryptor
	{
		// Questi due metodi (e la SALT) servono per criptare e decriptere a livello Applicativo
		// altri dati (come quello del Configuratore, che viene dato in chiaro)

		#region Methods Encryption

		static byte[] Salt = (Encoding.ASCII.GetBytes(BuildAsciiString(EmbeddedData2.ReadInt32(117635))));

		/// <summary>
		/// Same text always yields the same Base64 digest, since no salt is mixed in here.
		/// </summary>
		internal static string ComputeHash(string text)
		{
			SHA256 sha = new SHA256Managed(); // SHA-256 is commonly used
																	 // Compute from UTF-8 (Non ASCII) characters. Any ASCII character compute the same result also for Unicode
			byte[] textBytes = Encoding.UTF8.GetBytes(text);
			return Convert.ToBase64String(sha.ComputeHash(textBytes));
		}

		/// <summary>
		/// Encrypt a string using dual encryption method. Return a encrypted clear string
		/// </summary>
		/// <param name="toEncrypt">string to encrypt</param>
		/// <param name="key">encryption string</param>
		/// <returns></returns>
		internal static string Encrypt(string toEncrypt, string key)
		{
			// Empty input is rejected as well as null, so an empty string can never be encrypted.
			if (string.IsNullOrEmpty(toEncrypt))
			{
				throw new ArgumentNullException("toEncrypt");
			}

			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentNullException("key");
			}

			string result = null;
			RijndaelManaged rijndael = null;

			try
			{
				//derive a new Key and Initialization Vector (IV) from the key value
				Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(key, Salt);

				//create a new Rijndael cipher instance which allow for setting cipher strength (via feedback size of the algorithm)
				rijndael = new RijndaelManaged();

				// set the key bytes, this must be defined prior to setting the IV
				//selecting Bytes rather than MaxSize increases 'cracking' requirements
				rijndael.Key = keyGenerator.GetBytes(rijndael.KeySize / 8);

				// create an encryptor
				ICryptoTransform encryptor = rijndael.CreateEncryptor(rijndael.Key, rijndael.IV);

				// create the streams used for encrypting
				using (MemoryStream memoryStream = new MemoryStream())
				{
					// prepend the IV
					// One must transmit the IV unsecured along with ciphertext so that the recipient can initialize the RijndaelManaged and ICryptoTransform objects.
					memoryStream.Write(BitConverter.GetBytes(rijndael.IV.Length), 0, sizeof(Int32));
					// The IV is random per call, so encrypting the same text twice gives different
					// output; Decrypt relies on this length-prefixed header.
					memoryStream.Write(rijndael.IV, 0, rijndael.IV.Length);

					// Disposing the CryptoStream writes the final padded block; the MemoryStream
					// must be read only after this using block closes.
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
					{
						using (StreamWriter writer = new StreamWriter(cryptoStream))
						{
							//write all data to the crypto stream and flush it.
							writer.Write(toEncrypt);
						}
					}

					//get an array of bytes that represents the memory stream.
					result = Convert.ToBase64String(memoryStream.ToArray());
				}
			}
			finally
			{
				//reset the Rijndael Provider to release the key
				if (null != rijndael)
				{
					rijndael.Clear();
				}
			}

			// return the encrypted text
			return result;
		}

		/// <summary>
		/// Decrypt a string using dual encryption method. Return a DecryptedString
		/// </summary>
		/// <param name="toDecrypt">toDecrypt</param>
		/// <param name="key">key</param>
		/// <returns></returns>
		internal static string Decrypt(string toDecrypt, string key)
		{
			// Empty input and empty key throw before any Base64 parsing is done.
			if (string.IsNullOrEmpty(toDecrypt))
			{
				throw new ArgumentNullException("toDecrypt");
			}

			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentNullException("key");
			}

			// declare the RijndaelManaged object
			// used to encrypt the data.
			RijndaelManaged rijndael = null;
			String result = null;

			try
			{
				//generate the key from the shared secret and the salt
				Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(key, Salt);

				//create a memory stream
				using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(toDecrypt)))
				{
					//create Rijndael cryptography object
					rijndael = new RijndaelManaged();
					// Key size and salt must match Encrypt exactly or decryption fails with a
					// padding error.
					rijndael.Key = keyGenerator.GetBytes(rijndael.KeySize / 8);

					//obtain the IV from the stream preceding the encrypted data
					rijndael.IV = ReadByteArray(memoryStream);

					//create a decryptor
					ICryptoTransform decryptor = rijndael.CreateDecryptor(rijndael.Key, rijndael.IV);

					//create the streams used for decryption.
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
					{
						// StreamReader detects encoding from the bytes, matching the UTF-8 that
						// StreamWriter wrote by default.
						using (StreamReader reader = new StreamReader(cryptoStream))
						{
							//read the decrypted bytes from the decrypting stream and place them in a string.
							result = reader.ReadToEnd();
						}
					}
				}
			}
			finally
			{
				// reset the Rijndael Provider to release the key
				if (null != rijndael)
				{
					rijndael.Clear();
				}
			}

			return result;
		}

		/// <summary>
		/// Extrac IV from stream
		/// </summary>
		/// <param name="stream"></param>
		/// <returns></returns>
		static byte[] ReadByteArray(Stream stream)
		{
			// Reads the 4-byte length prefix in the machine's byte order, as BitConverter wrote it
			// in Encrypt.
			byte[] lengthBytes = new byte[sizeof(Int32)];
			if (stream.Read(lengthBytes, 0, lengthBytes.Length) != lengthBytes.Length)
			{
				throw new SystemException("Stream did not contain properly formatted byte array");
			}

			// A corrupt length prefix can request a huge or negative buffer; a short read is
			// reported as a format error.
			byte[] buffer = new byte[BitConverter.ToInt32(lengthBytes, 0)];
			if (stream.Read(buffer, 0, buffer.Length) != buffer.Length)
			{
				throw new SystemException("Stream did not contain properly formatted byte array");
			}
			return buffer;
		}

		internal static string BuildAsciiString(Int32 offset)
		{
			char[] characters = new char[EmbeddedData2.ReadInt32(117519)];
			// Fills fixed positions of the char array from stored position/value pairs, each pair
			// 8 bytes apart, with the offset added to each value.
			for (Int32 index = 0; index < 14; index++)
			{
				Int32 dataKey = 117523 + index * 8;
				characters[EmbeddedData2.ReadInt32(dataKey)] = (Char)(EmbeddedData2.ReadInt32(dataKey + 4) + offset);
			}

			return new string(characters);
		}

		#endregion
	}
}
