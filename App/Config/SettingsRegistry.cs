using System;
using App.Documents;

namespace App.Config
{
	internal sealed class SettingsRegistry
	{
		internal static readonly byte[] StringBytes;

		static SettingsRegistry()
		{
			if (StringBytes == null)
			{
				string text = "QURGJA==";
				byte[] bytes = Convert.FromBase64String(text);
				text = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				System.IO.Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
				StringBytes = ResourceDecryptor.DecodeWithFallback(97L, manifestResourceStream);
			}
		}

		internal static string ReadString(int index)
		{
			int length;
			// Length prefix: high bit clear gives one byte (0-127), top bits 10 give two bytes,
			// top bits 11 give four; big-endian with tag bits masked, so 0x81 0x04 gives 260.
			if ((StringBytes[index] & 128) == 0)
			{
				length = StringBytes[index];
				index++;
			}
			else if ((StringBytes[index] & 64) == 0)
			{
				length = (StringBytes[index] & -129) << 8;
				length |= StringBytes[index + 1];
				index += 2;
			}
			else
			{
				length = (StringBytes[index] & -193) << 24;
				length |= StringBytes[index + 1] << 16;
				length |= StringBytes[index + 2] << 8;
				length |= StringBytes[index + 3];
				index += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			// Length counts bytes of UTF-16 text, so 8 bytes yield 4 characters.
			string text = System.Text.Encoding.Unicode.GetString(StringBytes, index, length);
			return string.Intern(text);
		}
	}
}
