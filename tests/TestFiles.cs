using System;
using System.IO;
using System.Text;
using Xunit;

// The forms share one X display and the settings file beside the main assembly.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NankaiBakabon.Tests
{
	static class TestFiles
	{
		public static string NewFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "nb-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// A dictionary file: one section a Phrases value, in Phrases order, parted by "@" lines.
		/// </summary>
		public static string WriteDictionary(string dir, string name, Encoding encoding, params string[][] sections)
		{
			string filepath = Path.Combine(dir, name + ".nb1");
			var sb = new StringBuilder();
			for (int i = 0; i < sections.Length; i++)
			{
				if (0 < i)
					sb.Append("@" + Environment.NewLine);
				foreach (string line in sections[i])
					sb.Append(line + Environment.NewLine);
			}
			File.WriteAllText(filepath, sb.ToString(), encoding);
			return filepath;
		}
	}
}
