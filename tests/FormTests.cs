using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NankaiBakabon.Tests
{
	/// <summary>
	/// Forms shown for real; they need a display (xvfb-run -a where there is none).
	/// </summary>
	public class FormTests
	{
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Lets the form handle its events, including the work that FormMain_Shown awaits.
		/// </summary>
		static void Pump(int milliseconds)
		{
			var watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		[Fact]
		public void DictionaryFormListsTheFilesAndUnchecksTheUnusedOnes()
		{
			string dir = TestFiles.NewFolder();
			File.WriteAllText(Path.Combine(dir, "used.nb1"), "");
			File.WriteAllText(Path.Combine(dir, "unused.nb1"), "");
			var appProp = new ApplicationProperty { DictionaryDataFilepath = dir, NotUseDictionaies = new[] { "unused" } };

			using (var form = new FormDictionary { appProp = appProp })
			{
				form.Show();
				Assert.Equal(new[] { "unused", "used" }, form.chbDictionaries.Items.Cast<string>().OrderBy(s => s));
				Assert.Equal(new[] { "unused" }, form.UnselectedItems());

				Find<Button>(form, "btnSelectAll").PerformClick();
				Assert.Empty(form.UnselectedItems());
				Find<Button>(form, "btnUnselectAll").PerformClick();
				Assert.Equal(2, form.UnselectedItems().Length);
			}
		}

		[Fact]
		public void PropertyFormWritesItsControlsBackOnClose()
		{
			var appProp = new ApplicationProperty { StringPeriod = "！", mn = 2, mx = 6 };

			using (var form = new FormProperty { appProp = appProp })
			{
				form.Show();
				Assert.Equal("！", Find<TextBox>(form, "txtPeriod").Text);
				Find<TextBox>(form, "txtPeriod").Text = "？";
				form.nudSubjectOmitted.Value = 10;
				form.Close();
			}

			Assert.Equal("？", appProp.StringPeriod);
			Assert.Equal(new[] { 2, 6, 10 }, new[] { appProp.mn, appProp.mx, appProp.sc });
		}

		[Fact]
		public void PropertyFormResetBringsBackTheDefaultsAndKeepsThePunctuation()
		{
			var appProp = new ApplicationProperty { StringComma = "，", StringPeriod = "！", mn = 2, mx = 6, sc = 10, bm = 90 };

			using (var form = new FormProperty { appProp = appProp })
			{
				form.Show();
				Find<Button>(form, "btnInitializeRatioValues").PerformClick();
				Assert.Equal(30m, form.nudSubjectOmitted.Value);
				form.Close();
			}

			var defaults = new ApplicationProperty();
			Assert.Equal(new[] { defaults.mn, defaults.mx, defaults.sc, defaults.sh, defaults.jt, defaults.sz, defaults.bm },
				new[] { appProp.mn, appProp.mx, appProp.sc, appProp.sh, appProp.jt, appProp.sz, appProp.bm });
			Assert.Equal("，！", appProp.StringComma + appProp.StringPeriod);
		}

		static string SettingsFilepath()
		{
			return Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "NankaiBakabon.config.xml");
		}

		[Fact]
		public void MainFormShowsTheSavedSentenceRangeAndSavesItOnClose()
		{
			FileIO.SerializeXml(SettingsFilepath(), new ApplicationProperty { SentenceNumMin = 2, SentenceNumMax = 8 });

			using (var form = new FormMain())
			{
				form.Show();
				Pump(500);
				Assert.Equal(2m, Find<NumericUpDown>(form, "nudSentenceNumMin").Value);
				Assert.Equal(8m, Find<NumericUpDown>(form, "nudSentenceNumMax").Value);
				Find<NumericUpDown>(form, "nudSentenceNumMax").Value = 7;
				form.Close();
			}

			var saved = (ApplicationProperty)FileIO.DeserializeXml(SettingsFilepath(), typeof(ApplicationProperty));
			Assert.Equal(new[] { 2, 7 }, new[] { saved.SentenceNumMin, saved.SentenceNumMax });
		}

		[Fact]
		public void MainFormGeneratesFromTheShippedDictionaryAndClears()
		{
			FileIO.SerializeXml(SettingsFilepath(), new ApplicationProperty());

			using (var form = new FormMain())
			{
				form.Show();
				Pump(500);
				var result = Find<TextBox>(form, "txtResult");

				Find<Button>(form, "btnGenerate").PerformClick();
				Assert.Contains("。", result.Text);
				Find<Button>(form, "btnClear").PerformClick();
				Assert.Equal(string.Empty, result.Text);
				form.Close();
			}
		}
	}
}
