/*
 * Checks the dictionary loader and the sentence generator on files that TestFiles.WriteDictionary
 * builds from the Sections table. The seven groups follow the Phrases order. The first line of
 * each group is expected to be dropped as a comment, whatever character it starts with.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace NankaiBakabon.Tests
{
	public class DictionaryTests
	{
		/// <summary>
		/// The Adverb group repeats 突然, so the tests also check that the loader removes duplicates.
		/// </summary>
		static readonly string[][] Sections =
		{
			new[] { "-副詞", "突然", "静かに", "突然" },
			new[] { "/名詞", "猫", "パパ" },
			new[] { "\\助詞", "は", "が" },
			new[] { "'自動詞", "走る", "泳ぐ" },
			new[] { "-他動詞", "を食べる", "を書く" },
			new[] { "-接続句", "ので、", "けれど、" },
			new[] { "-文末句", "のだ", "らしい" },
		};

		[Fact]
		public void ShiftJisAndUtf8FilesGiveTheSameWordsWithoutCommentsOrRepeats()
		{
			string dir = TestFiles.NewFolder();
			DictionaryData utf8, sjis;
			Assert.True(FileIO.LoadNB1(TestFiles.WriteDictionary(dir, "utf8", new UTF8Encoding(false), Sections), out utf8));
			Assert.True(FileIO.LoadNB1(TestFiles.WriteDictionary(dir, "sjis", Encoding.GetEncoding("shift_jis"), Sections), out sjis));

			// The dictionary name is expected to be the file name without its .nb1 extension.
			Assert.Equal("sjis", sjis.Name);
			Assert.Equal(new[] { "突然", "静かに" }, utf8.Words[Phrases.Adverb]);
			foreach (Phrases p in Enum.GetValues(typeof(Phrases)))
			{
				// Skip(1) drops the header line and Distinct drops the repeat, so the four Adverb
				// lines give two words.
				Assert.Equal(Sections[(int)p].Skip(1).Distinct(), utf8.Words[p]);
				Assert.Equal(utf8.Words[p], sjis.Words[p]);
			}
		}

		[Fact]
		public void AFileWithFewerSectionsThanPhrasesIsNotLoaded()
		{
			DictionaryData data;
			// Take(6) leaves out the EndOfSentence group, so the file has one section fewer than
			// Phrases has values.
			string filepath = TestFiles.WriteDictionary(TestFiles.NewFolder(), "short", new UTF8Encoding(false), Sections.Take(6).ToArray());

			Assert.False(FileIO.LoadNB1(filepath, out data));
		}

		[Fact]
		public void GenerateGivesTheAskedNumberOfSentencesEndedByTheSettingsPeriod()
		{
			string dir = TestFiles.NewFolder();
			DictionaryData first, second;
			FileIO.LoadNB1(TestFiles.WriteDictionary(dir, "first", new UTF8Encoding(false), Sections), out first);
			// Every line of the second file gets an x suffix, so its words differ from the first
			// file's while the layout stays the same.
			FileIO.LoadNB1(TestFiles.WriteDictionary(dir, "second", new UTF8Encoding(false), Sections.Select(s => s.Select(w => w + "x").ToArray()).ToArray()), out second);
			Bakabon.InitializeStaticValue();
			var bakabon = new Bakabon
			{
				appProp = new ApplicationProperty { StringPeriod = "＃", mn = 1, mx = 4 },
				Dictionaries = new[] { first, second }
			};

			string result = bakabon.Generate(7);

			// No word contains ＃, so counting it counts the sentences: seven for Generate(7).
			Assert.Equal(7, result.Count(c => c == '＃'));
			Assert.EndsWith("＃", result.TrimEnd());

			// With no dictionaries the result is expected to be empty, not an exception.
			bakabon.Dictionaries = new DictionaryData[0];
			Assert.Equal(string.Empty, bakabon.Generate(3));
		}
	}
}
