/*
 * Round-trips an ApplicationProperty with every field set away from its default through
 * FileIO.SerializeXml and DeserializeXml. The file is then overwritten with plain text, and
 * reading it must give null rather than throw.
 */
using System.IO;
using Xunit;

namespace NankaiBakabon.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void SavedSettingsAreReadBackAndAFileOfOtherTextGivesNull()
		{
			string dir = TestFiles.NewFolder();
			string filepath = Path.Combine(dir, "settings.xml");
			var saved = new ApplicationProperty
			{
				NotUseDictionaries = new[] { "a", "b" },
				SentenceNumMin = 2, SentenceNumMax = 8,
				StringComma = "，", StringPeriod = "！",
				mn = 2, mx = 6, sc = 10, sh = 20, jt = 40, sz = 60, bm = 70
			};

			Assert.True(FileIO.SerializeXml(filepath, saved));
			var read = (ApplicationProperty)FileIO.DeserializeXml(filepath, typeof(ApplicationProperty));

			// The arrays are compared by content, order included.
			Assert.Equal(saved.NotUseDictionaries, read.NotUseDictionaries);
			// The expected numbers follow the initializer above field by field, so a field dropped
			// or mixed up on read fails here.
			Assert.Equal(new[] { 2, 8, 2, 6, 10, 20, 40, 60, 70 },
				new[] { read.SentenceNumMin, read.SentenceNumMax, read.mn, read.mx, read.sc, read.sh, read.jt, read.sz, read.bm });
			Assert.Equal("，！", read.StringComma + read.StringPeriod);

			File.WriteAllText(filepath, "not the settings");
			Assert.Null(FileIO.DeserializeXml(filepath, typeof(ApplicationProperty)));
		}
	}
}
