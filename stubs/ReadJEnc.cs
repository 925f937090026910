// Stand-in for the outside library Hnx8.ReadJEnc, which no package registry here serves.
// It holds only the member that FileIO.ReadToEnd calls, and detects the text encoding with
// .NET's own encodings: a byte order mark (UTF-8, UTF-16), else valid UTF-8, else Shift_JIS.
using System.Text;

namespace Hnx8.ReadJEnc
{
	public class ReadJEnc
	{
		/// <summary>
		/// 日本語の文字コードを判別します。
		/// </summary>
		public static readonly ReadJEnc JP = new ReadJEnc();

		/// <summary>
		/// 先頭 len バイトの文字コードを判別し、その文字コードで読んだ文字列を text に返します。
		/// </summary>
		public Encoding GetEncoding(byte[] bytes, int len, out string text)
		{
			// Strict UTF-8 throws on the first byte sequence that is not UTF-8.
			Encoding encoding = new UTF8Encoding(false, true);
			int bom = 0;
			if (3 <= len && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
			{
				bom = 3;
			}
			else if (2 <= len && bytes[0] == 0xFF && bytes[1] == 0xFE)
			{
				encoding = Encoding.Unicode;
				bom = 2;
			}
			else if (2 <= len && bytes[0] == 0xFE && bytes[1] == 0xFF)
			{
				encoding = Encoding.BigEndianUnicode;
				bom = 2;
			}

			try
			{
				text = encoding.GetString(bytes, bom, len - bom);
			}
			catch (DecoderFallbackException)
			{
				encoding = Encoding.GetEncoding("shift_jis");
				text = encoding.GetString(bytes, 0, len);
			}
			return encoding;
		}
	}
}
