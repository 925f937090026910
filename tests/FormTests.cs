/*
 * Drives the real forms: each test shows a form, works its controls through Find, Child or a menu
 * click, and checks the settings object, the settings file beside the main assembly, or a file the
 * form wrote. FormMain's startup work runs after Show, so Pump lets messages run for a fixed time
 * before anything is read. ClickMenuItem pairs a click with a Timer, because a modal dialog blocks
 * PerformClick until it closes and so can only be answered from a timer tick.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NankaiBakabon.Tests
{
	/// <summary>
	/// Forms shown for real; they need a display (xvfb-run -a where there is none).
	/// </summary>
	public class FormTests
	{
		/// <summary>
		/// Searches nested controls too; Single throws when the name is missing or appears twice,
		/// so a renamed control fails the test.
		/// </summary>
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Lets the form handle its events, including the work that FormMain_Shown awaits.
		/// </summary>
		static void Pump(int milliseconds)
		{
			// Handles messages about every ten milliseconds without spinning, e.g. roughly fifty
			// passes for Pump(500).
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
			// Empty files are enough, since only their names, without .nb1, are listed.
			File.WriteAllText(Path.Combine(dir, "used.nb1"), "");
			File.WriteAllText(Path.Combine(dir, "unused.nb1"), "");
			var appProp = new ApplicationProperty { DictionaryDataFilepath = dir, NotUseDictionaries = new[] { "unused" } };

			using (var form = new FormDictionary { appProp = appProp })
			{
				form.Show();
				// The list order is not fixed, so it is sorted before comparing.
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
				// Closing the form is what copies the control values into appProp; mn and mx must
				// come back unchanged.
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
				// The reset puts nudSubjectOmitted back to 30, and after close every ratio matches
				// a fresh ApplicationProperty while the comma and period strings stay as given.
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
			// FormMain reads its settings from this file when it starts and writes them back when
			// it closes.
			return Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "NankaiBakabon.config.xml");
		}

		[Fact]
		public void MainFormShowsTheSavedSentenceRangeAndSavesItOnClose()
		{
			FileIO.SerializeXml(SettingsFilepath(), new ApplicationProperty { SentenceNumMin = 2, SentenceNumMax = 8 });

			using (var form = new FormMain())
			{
				form.Show();
				// Waits for the startup load, so the spin boxes hold the saved values when they
				// are read.
				Pump(500);
				Assert.Equal(2m, Find<NumericUpDown>(form, "nudSentenceNumMin").Value);
				Assert.Equal(8m, Find<NumericUpDown>(form, "nudSentenceNumMax").Value);
				Find<NumericUpDown>(form, "nudSentenceNumMax").Value = 7;
				form.Close();
			}

			var saved = (ApplicationProperty)FileIO.DeserializeXml(SettingsFilepath(), typeof(ApplicationProperty));
			Assert.Equal(new[] { 2, 7 }, new[] { saved.SentenceNumMin, saved.SentenceNumMax });
		}

		static ToolStripMenuItem MenuItem(Form form, string name)
		{
			// Looks one level into each top menu; Single throws if the name is missing or used
			// twice.
			return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
				.SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Name == name);
		}

		/// <summary>
		/// Clicks a menu item of the form. A timer hands each dialog that the click opens to answer
		/// once, and closes it on a later tick if it is still there, so a broken job fails the test
		/// instead of hanging it. Returns the dialogs seen.
		/// </summary>
		static int ClickMenuItem(Form form, string name, Action<Form> answer)
		{
			var seen = new List<Form>();
			using (var timer = new Timer { Interval = 300 })
			{
				// A dialog is answered on the first tick that sees it and closed on any later tick
				// that still finds it; an answer that throws closes it at once.
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
					{
						if (seen.Contains(dialog))
						{
							dialog.Close();
							continue;
						}
						seen.Add(dialog);
						try { answer(dialog); }
						catch (Exception) { dialog.Close(); }
					}
				};
				timer.Start();
				// Returns only after any modal dialog it opened has closed, and disposing the
				// timer afterwards stops further ticks.
				MenuItem(form, name).PerformClick();
			}
			// The number of distinct dialogs seen, e.g. 0 when the click opened none.
			return seen.Count;
		}

		static Control Child(Control parent, string text)
		{
			// Matches by the text a control shows, so a dialog's name box and buttons can be found
			// without knowing their names.
			return parent.Controls.Cast<Control>().First(c => c.Text == text);
		}

		[Fact]
		public void MainFormSavesTheTextToTheChosenFileAndSkipsAnEmptyBox()
		{
			string filepath = Path.Combine(TestFiles.NewFolder(), "saved.txt");

			using (var form = new FormMain())
			{
				form.Show();
				Pump(500);
				var result = Find<TextBox>(form, "txtResult");
				result.Text = "なんかバカボン。" + Environment.NewLine + "二行目。";

				int dialogs = ClickMenuItem(form, "miFile_Save", dialog =>
				{
					// The name box is found by the file name it offers by default and gets the
					// target path before Save is clicked.
					Child(dialog, "難解バカボン.txt").Text = filepath;
					((Button)Child(dialog, "Save")).PerformClick();
				});
				Assert.Equal(1, dialogs);
				Assert.Equal(result.Text, File.ReadAllText(filepath));

				result.Text = string.Empty;
				// With the box empty, the save item is expected to open no dialog at all.
				Assert.Equal(0, ClickMenuItem(form, "miFile_Save", dialog => { }));
				form.Close();
			}
		}

		[Fact]
		public void MainFormShowsTheVersionDialogAndOkClosesIt()
		{
			var labels = new List<string>();
			DialogResult answered = DialogResult.None;

			using (var form = new FormMain())
			{
				form.Show();
				Pump(500);
				int dialogs = ClickMenuItem(form, "miHelp_Version", dialog =>
				{
					// The labels are read before OK closes the dialog.
					labels.AddRange(dialog.Controls.OfType<Label>().Select(label => label.Text));
					((Button)Child(dialog, "OK")).PerformClick();
					answered = dialog.DialogResult;
				});
				form.Close();
				Assert.Equal(1, dialogs);
			}

			// The program's own name and version; Application.ProductName here would be the test assembly's.
			var program = FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location);
			Assert.Contains(program.ProductName, labels);
			Assert.Contains("バージョン " + program.ProductVersion, labels);
			Assert.Equal(DialogResult.OK, answered);
		}

		[Fact]
		public void MainFormGeneratesFromTheShippedDictionaryAndClears()
		{
			// Default settings, so nothing saved by an earlier test changes which dictionaries
			// load.
			FileIO.SerializeXml(SettingsFilepath(), new ApplicationProperty());

			using (var form = new FormMain())
			{
				form.Show();
				Pump(500);
				var result = Find<TextBox>(form, "txtResult");

				Find<Button>(form, "btnGenerate").PerformClick();
				// Any generated text is expected to hold at least one 。.
				Assert.Contains("。", result.Text);
				Find<Button>(form, "btnClear").PerformClick();
				Assert.Equal(string.Empty, result.Text);
				form.Close();
			}
		}

		[Fact]
		public void GeneratingWhileTheStartupLoadRunsKeepsEachDictionaryOnce()
		{
			FileIO.SerializeXml(SettingsFilepath(), new ApplicationProperty());
			string dir = Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "dictionary");
			string[] words = Enumerable.Range(0, 5000).Select(i => "語" + i).ToArray();
			// Written into the program's own dictionary folder so FormMain loads them; the finally
			// block deletes them even when an assertion fails.
			var added = Enumerable.Range(0, 20).Select(i => TestFiles.WriteDictionary(dir, "large" + i, Encoding.UTF8, Enumerable.Repeat(words, 7).ToArray())).ToList();
			try
			{
				using (var form = new FormMain())
				{
					form.Show();
					// The startup load is still reading the large files when 生成 reloads them.
					Application.DoEvents();
					Find<Button>(form, "btnGenerate").PerformClick();
					Pump(1000);
					// Read by reflection, since the form has no public way to show what it loaded.
					var loaded = (List<DictionaryData>)typeof(FormMain).GetField("dictionaries", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
					// Twenty added files plus the one already there give 21 distinct names and 21
					// entries, so neither load added a second copy.
					Assert.Equal(added.Count + 1, loaded.Select(d => d.Name).Distinct().Count());
					Assert.Equal(added.Count + 1, loaded.Count);
					form.Close();
				}
			}
			finally
			{
				added.ForEach(File.Delete);
			}
		}

		[Fact]
		public void GeneratingWithoutTheDictionaryFolderClosesTheProgressDialog()
		{
			string dir = Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "dictionary");
			// With the folder moved away FormMain finds no dictionaries; the finally block moves
			// it back even if an assertion fails.
			Directory.Move(dir, dir + ".away");
			try
			{
				int leftOpen = 0;
				using (var form = new FormMain())
				using (var timer = new Timer { Interval = 2000 })
				{
					timer.Tick += (sender, e) =>
					{
						foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
						{
							leftOpen++;
							dialog.Close();
						}
					};
					timer.Start();
					form.Show();
					// 2500 ms lets the 2000 ms timer fire once while the startup message is open.
					Pump(2500);
					Assert.Equal(1, leftOpen);	// 辞書データフォルダがありません

					leftOpen = 0;
					// If the click left a modal box open, PerformClick would block until a tick
					// closed and counted it, so zero means nothing was left open.
					Find<Button>(form, "btnGenerate").PerformClick();
					Assert.Equal(0, leftOpen);
					Assert.Equal(string.Empty, Find<TextBox>(form, "txtResult").Text);
					form.Close();
				}
			}
			finally
			{
				Directory.Move(dir + ".away", dir);
			}
		}
	}
}
