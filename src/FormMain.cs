/*
 * Runs the main window of a text generator: it loads settings from an XML file beside the
 * executable, loads dictionary files, and appends generated text to a read-only box. On first
 * show, FormMain_Shown reads or creates the settings, writes them back, points the dictionary
 * folder at "dictionary" beside the assembly, and loads all dictionaries on a worker thread. Each
 * Generate click reloads the dictionaries under a modal progress form, drops those named in
 * NotUseDictionaries, and runs Bakabon.Generate on a worker thread. appProp is null until Shown
 * and is the one settings object that the child forms, the generator and the XML serializer all
 * share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Threading.Tasks;

namespace NankaiBakabon
{
	public class FormMain : Form
	{
		/// <summary>
		/// AppPropFilepath joins this name with the assembly's folder, so the settings are read and
		/// written beside the executable.
		/// </summary>
		const string ApplicationPropertyFilename = "NankaiBakabon.config.xml";	//	設定ファイル名

		#region	private field

		/// <summary>
		/// The same instance is handed to FormDictionary, FormProperty and Bakabon, so changes they
		/// make to its members show up here and are what FormClosing serializes.
		/// </summary>
		private ApplicationProperty appProp { get; set; }	//	設定データ
		/// <summary>
		/// LoadAllDictionaries replaces this list as a whole rather than adding to it, so a reader
		/// always sees one complete load.
		/// </summary>
		List<DictionaryData> dictionaries = new List<DictionaryData>();		//	辞書データ

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormMain()
		{
			// InitializeComponent sets the initial values of both NumericUpDowns before it
			// attaches their ValueChanged handlers, so those handlers do not run while appProp is
			// still null.
			InitializeComponent();

			// The TextBox default limit is 32767 characters; raising it lets repeated Generate
			// results keep appending.
			txtResult.MaxLength = Int32.MaxValue;

			// This is called once here, before any Bakabon is created in btnGenerate_Click.
			Bakabon.InitializeStaticValue();
		}

		/// <summary>
		/// プロパティ値をコントロールに表示
		/// </summary>
		private void PropertyValue2Control()
		{
			// Each ValueChanged handler writes both controls back into appProp, so the saved range is
			// read before either control is set.
			int sentenceNumMin = appProp.SentenceNumMin, sentenceNumMax = appProp.SentenceNumMax;
			// Min is set first; its handler raises nudSentenceNumMax.Minimum, and then setting Max
			// lowers nudSentenceNumMin.Maximum. A saved value outside 1..1000 makes this
			// assignment throw.
			nudSentenceNumMin.Value = sentenceNumMin;
			nudSentenceNumMax.Value = sentenceNumMax;
		}

		/// <summary>
		/// コントロール値をプロパティに反映
		/// </summary>
		private void Control2PropertyValue()
		{
			// Both values are written on every call, so a change to either control rewrites the
			// whole range.
			appProp.SentenceNumMin = Convert.ToInt32(nudSentenceNumMin.Value);
			appProp.SentenceNumMax = Convert.ToInt32(nudSentenceNumMax.Value);
		}

		/// <summary>
		/// [FormMain]フォーム Load イベント 
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void FormMain_Load( object sender, EventArgs e)
		{
			
		}

		//	辞書の読み込みと、設定値のコントロールへの表示
		private async void FormMain_Shown(object sender, EventArgs e)
		{
			//	アセンブリのパス
			string appPath = Assembly.GetExecutingAssembly().Location;
			//	XMLファイルから設定読み込み(なければ作る)
			string filepath = AppPropFilepath();
			//	ファイルの存在確認
			if( !File.Exists( filepath ) ){
				// A null result here falls through to the default settings just below.
				appProp = null;
			}
			else{
				//	ファイルデシリアライズ
				appProp = (ApplicationProperty)FileIO.DeserializeXml( filepath, typeof( ApplicationProperty));
			}

			//	プロパティがnullだったら(なかったら)
			if( appProp == null ){
				//	デフォルトの設定
				appProp = new ApplicationProperty();
			}
			//	ファイルシリアライズ
			if (!FileIO.SerializeXml(filepath, appProp)) {
				// Startup continues with the in-memory settings; only saving failed.
				MessageBox.Show("設定ファイルへの書き込みが出来ません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			//	辞書データフォルダの設定(アセンブリと同じフォルダのdictionary)
			appProp.DictionaryDataFilepath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(appPath), @"dictionary");

			//	プロパティ値をコントロールに表示
			PropertyValue2Control();

			//	フォルダ存在確認
			if( !Directory.Exists( appProp.DictionaryDataFilepath ) ){
				// Returning here leaves dictionaries empty; btnGenerate_Click reloads from the
				// same path, finds none and returns without generating.
				MessageBox.Show( "辞書データフォルダがありません", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			//	Task.Runで別スレッドで、全辞書データを読み込む
			await Task.Run(()=>LoadAllDictionaries( appProp.DictionaryDataFilepath ) );

			//	辞書データが一つもないかのチェック
			if( dictionaries.Count <= 0 )
			{
				// This is also reached when every file in the folder fails LoadNB1, because failed
				// files are skipped.
				MessageBox.Show( "辞書データファイル(*.NB1)がありません", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// [FormMain]フォーム FormClosing イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void FormMain_FormClosing( object sender, FormClosingEventArgs e)
		{
			//	値をプロパティに保持
			Control2PropertyValue();

			//	プロパティをXMLにシリアライズ
			FileIO.SerializeXml(AppPropFilepath(), appProp);
		}

		/// <summary>
		/// [ファイル(保存)]メニューアイテム Click イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void miFile_Save_Click(object sender, EventArgs e)
		{
			//	TextBoxの中が無かったら
			if( string.IsNullOrEmpty( txtResult.Text ) ) return;

			//	ファイル保存ダイアログの設定
			SaveFileDialog sfd = new SaveFileDialog();
			//	タイトルの設定
			sfd.Title = "保存ファイル指定";
			//	フィルター設定
			sfd.Filter = "Textファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
			//	初期ファイル名の設定
			sfd.FileName = "難解バカボン.txt";
			// Restores the process's current directory after the dialog closes.
			sfd.RestoreDirectory = true;

			using (sfd)
			{
				//	ダイアログ表示 かつ 入力OKの時
				if( sfd.ShowDialog() == DialogResult.OK )
				{
					//	ファイル保存
					using (StreamWriter sw = new System.IO.StreamWriter( sfd.FileName ))
					{
						// StreamWriter(path) overwrites any existing file and writes UTF-8 without
						// a byte order mark.
						sw.Write( txtResult.Text );
					}
				}
			}
		}

		/// <summary>
		/// [ファイル(辞書選択)]メニューアイテム Click イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		/// <history>
		/// 2014.11.27		新規作成
		/// </history>
		private void miFile_SelectDict_Click(object sender, EventArgs e)
		{
			// The settings object is passed by reference, so the dialog edits appProp directly.
			FormDictionary form = new FormDictionary()
			{
				appProp = appProp
			};

			//	Form表示
			form.ShowDialog();

			//	選択解除アイテムを保持
			appProp.NotUseDictionaries = form.UnselectedItems();
			// The unselected list is read before Dispose. The dialog result is ignored, so closing
			// the dialog in any way still replaces NotUseDictionaries.
			form.Dispose();

			//	プロパティをXMLにシリアライズ
			if (!FileIO.SerializeXml(AppPropFilepath(), appProp))
			{
				MessageBox.Show("設定ファイルへの書き込みが出来ません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// [ファイル(設定)]メニューアイテム Click イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		/// <history>
		/// 2013.08.28　新規作成
		/// </history>
		private void miFile_Property_Click(object sender, EventArgs e)
		{
			// Edits made in FormProperty land directly in appProp, which is then written to XML
			// below.
			FormProperty form = new FormProperty()
			{
				appProp = appProp
			};

			//	プロパティフォーム表示
			form.ShowDialog();
			form.Dispose();
			//	プロパティをXMLにシリアライズ
			if (!FileIO.SerializeXml(AppPropFilepath(), appProp))
			{
				MessageBox.Show("設定ファイルへの書き込みが出来ません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// [ファイル(終了)]メニューアイテム Click イベント
		/// 
		/// 終了します
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void miFile_Exit_Click(object sender, EventArgs e)
		{
			//	フォームを閉じる
			Close();
		}

		/// <summary>
		/// [ヘルプ(バージョン情報)]メニューアイテム Click イベント
		/// 
		/// ソフトウエア バージョンを表示します。
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void miHelp_Version_Click(object sender, EventArgs e)
		{
			using (FormVersion version = new FormVersion())
			{
				// The using block disposes the modal dialog after it closes.
				version.ShowDialog(this);
			}
		}

		/// <summary>
		/// [NumericUpDown]段落の文章数(小さい方) ValueChanged イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void nudSentenceNumMin_ValueChanged(object sender, EventArgs e)
		{
			// Together with the Max handler, this keeps the two controls from crossing: with Min 3
			// and Max 8, Max cannot go below 3 and Min cannot go above 8.
			nudSentenceNumMax.Minimum = nudSentenceNumMin.Value;
			Control2PropertyValue();
		}

		/// <summary>
		/// [NumericUpDown]段落の文章数(大きい方) ValueChanged イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void nudSentenceNumMax_ValueChanged(object sender, EventArgs e)
		{
			// This is the mirror of the Min handler and caps Min at the current Max.
			nudSentenceNumMin.Maximum = nudSentenceNumMax.Value;
			Control2PropertyValue();
		}

		/// <summary>
		/// [生成]ボタン Click イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void btnGenerate_Click(object sender, EventArgs e)
		{
			//	データロード中Formのインスタンスをための変数
			FormProgress form;

			//	データロード中Form表示
			form = new FormProgress
			{
				StartPosition = FormStartPosition.CenterParent
			};
			// The loading runs only after the progress form is shown. The await keeps that modal
			// form up until the worker thread finishes, and Close then ends ShowDialog.
			form.Shown += async (sd, ev)=>
			{
				form.Title.Text = "データロード中";
				form.Progress.Style = ProgressBarStyle.Marquee;
				form.Progress.Visible = true;
				form.Message.Visible = false;
				// Dictionaries are reloaded on every generate, so files added to or removed from
				// the folder since startup take effect. LoadAllDictionaries fills a new list on a
				// worker thread and then swaps it in, so a startup load still running cannot mix
				// with this one.
				await Task.Run(()=> { LoadAllDictionaries(appProp.DictionaryDataFilepath); });
				form.Close();
			};
			// This blocks the click handler until the Shown handler closes the form, so the
			// dictionaries are reloaded before the filter below runs.
			form.ShowDialog( this );
			form.Dispose();

			//	不使用辞書アイテムを除く
			var db = dictionaries.Where( d => !appProp.NotUseDictionaries.Contains( d.Name ) );
			// The query is deferred; Count() enumerates it here and ToArray() again below. When no
			// dictionary remains, the handler returns with no message.
			if( db.Count() <= 0 )
			{
				return;
			}

			//	プロパティをコントロールから取得
			Control2PropertyValue();

			//	サウザンドバカボンの実体化
			Bakabon okashiNaMoji = new Bakabon()
			{
				appProp = this.appProp,
				Dictionaries = db.ToArray()
			};

			// The range is read on the UI thread before the worker lambda runs, so that lambda
			// never touches the controls.
			int sentenceNumMin = Convert.ToInt32(nudSentenceNumMin.Value);
			int sentenceNumMax = Convert.ToInt32(nudSentenceNumMax.Value);

			//	生成中Form表示
			form = new FormProgress
			{
				StartPosition = FormStartPosition.CenterParent
			};
			form.Shown += async (sd, ev) =>
			{
				form.Title.Text = "生成中";
				form.Progress.Style = ProgressBarStyle.Marquee;
				form.Progress.Visible = true;
				form.Message.Visible = false;
				// Generate runs off the UI thread. The await brings control back here, so closing
				// the form and appending to the TextBox happen on the UI thread.
				string result = await Task.Run(() => { return okashiNaMoji.Generate( sentenceNumMin, sentenceNumMax ); });
				form.Close();
				//	結果					
				txtResult.AppendText( result );
			};
			// This waits modally for the Shown handler to close the form after generation.
			form.ShowDialog(this);
			form.Dispose();
			//	ガベージコレクター起動
			GC.Collect();
		}

		/// <summary>
		/// [クリア]ボタン Click イベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Generated text accumulates through AppendText until it is cleared here.
			txtResult.Text = string.Empty;
		}

		/// <summary>
		/// [txtResult]テキストボックス KeyDown イベント
		/// 
		/// ・Control + A で全選択
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント情報</param>
		private void txtResult_KeyDown(object sender, KeyEventArgs e)
		{
			//	Control + A (すべて選択)
			if( e.Control &&
				e.KeyCode == Keys.A )
			{
				// Ctrl+A is handled here for the multiline, read-only result box.
				txtResult.SelectAll();
			}
		}

		#region	private method

		/// <summary>
		/// 全辞書データの生成
		/// </summary>
		/// <param name="datafolderpath">対象辞書フォルダパス</param>
		void LoadAllDictionaries(string datafolderpath)
		{
			//	辞書データの新規作成(読み込み中の他スレッドと同じリストを触らないよう、最後に差し替える)
			List<DictionaryData> loaded = new List<DictionaryData>();

			//	辞書ファイルをすべて取得
			var dbfiles = FileIO.GetAllDictionaryFilepaths( datafolderpath );

			//	辞書データファイル毎に読み込んでいく(フォルダがない時は null なので、空のまま)
			foreach (var file in dbfiles ?? new string[0])
			{
				// LoadNB1 reports failure by returning false; such a file is skipped and no error
				// is shown.
				DictionaryData data;
				if(FileIO.LoadNB1( file, out data) )
				{
					loaded.Add(data);
				}
			}
			// The list is swapped in one assignment. If two loads overlap, the one that finishes
			// last wins, and neither one sees the other's partial list.
			dictionaries = loaded;
		}

		/// <summary>
		/// プロパティファイル(XMLファイル)のパスを返します。
		/// </summary>
		/// <returns>プロパティファイル(XMLファイル)のパス</returns>
		private string AppPropFilepath()
		{
			// This is recomputed on each call and matches the folder that FormMain_Shown uses for
			// the dictionary directory.
			return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), FormMain.ApplicationPropertyFilename);
		}

		#endregion

		#region 開放化

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components may be null if InitializeComponent did not run, so it is checked before
			// disposal.
			if( disposing
				&& (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region コントロール変数の宣言

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.TextBox txtResult;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem miFile;
		private System.Windows.Forms.ToolStripMenuItem miFile_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem miFile_SelectDict;
		private System.Windows.Forms.ToolStripMenuItem miFile_Property;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem miFile_Exit;
		private System.Windows.Forms.ToolStripMenuItem miHelp;
		private System.Windows.Forms.ToolStripMenuItem miHelp_Version;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.GroupBox grpSentenceNum;
		private System.Windows.Forms.Label lblSentenceNumRange;
		private System.Windows.Forms.NumericUpDown nudSentenceNumMax;
		private System.Windows.Forms.NumericUpDown nudSentenceNumMin;
		#endregion

		#region コントロールの初期化

		/// <summary>
		/// InitializeComponent:コントロールを初期化します。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NankaiBakabon.FormMain));
			this.btnGenerate = new System.Windows.Forms.Button();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.miFile = new System.Windows.Forms.ToolStripMenuItem();
			this.miFile_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.miFile_SelectDict = new System.Windows.Forms.ToolStripMenuItem();
			this.miFile_Property = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.miFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.miHelp_Version = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.grpSentenceNum = new System.Windows.Forms.GroupBox();
			this.nudSentenceNumMin = new System.Windows.Forms.NumericUpDown();
			this.nudSentenceNumMax = new System.Windows.Forms.NumericUpDown();
			this.lblSentenceNumRange = new System.Windows.Forms.Label();
			this.menuStrip.SuspendLayout();
			this.grpSentenceNum.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSentenceNumMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSentenceNumMax)).BeginInit();
			this.SuspendLayout();
			// 
			// btnGenerate
			// 
			this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGenerate.Location = new System.Drawing.Point(814, 43);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(75, 23);
			this.btnGenerate.TabIndex = 1;
			this.btnGenerate.Text = "生  成";
			this.btnGenerate.UseVisualStyleBackColor = true;
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// txtResult
			// 
			this.txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtResult.BackColor = System.Drawing.SystemColors.Window;
			this.txtResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtResult.Location = new System.Drawing.Point(12, 81);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtResult.Size = new System.Drawing.Size(960, 668);
			this.txtResult.TabIndex = 100;
			this.txtResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtResult_KeyDown);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Location = new System.Drawing.Point(897, 43);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 2;
			this.btnClear.Text = "クリア";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miHelp});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(984, 24);
			this.menuStrip.TabIndex = 3;
			this.menuStrip.Text = "menuStrip1";
			// 
			// miFile
			// 
			this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile_Save,
            this.toolStripSeparator1,
            this.miFile_SelectDict,
            this.miFile_Property,
            this.toolStripSeparator2,
            this.miFile_Exit});
			this.miFile.Name = "miFile";
			this.miFile.Size = new System.Drawing.Size(67, 20);
			this.miFile.Text = "ファイル(&F)";
			// 
			// miFile_Save
			// 
			this.miFile_Save.Name = "miFile_Save";
			this.miFile_Save.Size = new System.Drawing.Size(178, 22);
			this.miFile_Save.Text = "生成文章を保存...(&S)";
			this.miFile_Save.Click += new System.EventHandler(this.miFile_Save_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
			// 
			// miFile_SelectDict
			// 
			this.miFile_SelectDict.Name = "miFile_SelectDict";
			this.miFile_SelectDict.Size = new System.Drawing.Size(178, 22);
			this.miFile_SelectDict.Text = "辞書選択...(&D)";
			this.miFile_SelectDict.Click += new System.EventHandler(this.miFile_SelectDict_Click);
			// 
			// miFile_Property
			// 
			this.miFile_Property.Name = "miFile_Property";
			this.miFile_Property.Size = new System.Drawing.Size(178, 22);
			this.miFile_Property.Text = "設定...(&P)";
			this.miFile_Property.Click += new System.EventHandler(this.miFile_Property_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
			// 
			// miFile_Exit
			// 
			this.miFile_Exit.Name = "miFile_Exit";
			this.miFile_Exit.Size = new System.Drawing.Size(178, 22);
			this.miFile_Exit.Text = "終了(&X)";
			this.miFile_Exit.Click += new System.EventHandler(this.miFile_Exit_Click);
			// 
			// miHelp
			// 
			this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHelp_Version});
			this.miHelp.Name = "miHelp";
			this.miHelp.Size = new System.Drawing.Size(65, 20);
			this.miHelp.Text = "ヘルプ(&H)";
			// 
			// miHelp_Version
			// 
			this.miHelp_Version.Name = "miHelp_Version";
			this.miHelp_Version.Size = new System.Drawing.Size(166, 22);
			this.miHelp_Version.Text = "バージョン情報...(&V)";
			this.miHelp_Version.Click += new System.EventHandler(this.miHelp_Version_Click);
			// 
			// grpSentenceNum
			// 
			this.grpSentenceNum.Controls.Add(this.lblSentenceNumRange);
			this.grpSentenceNum.Controls.Add(this.nudSentenceNumMax);
			this.grpSentenceNum.Controls.Add(this.nudSentenceNumMin);
			this.grpSentenceNum.Location = new System.Drawing.Point(12, 35);
			this.grpSentenceNum.Name = "grpSentenceNum";
			this.grpSentenceNum.Size = new System.Drawing.Size(194, 40);
			this.grpSentenceNum.TabIndex = 10;
			this.grpSentenceNum.TabStop = false;
			this.grpSentenceNum.Text = "段落の文章数";
			// 
			// nudSentenceNumMin
			// 
			this.nudSentenceNumMin.Location = new System.Drawing.Point(10, 15);
			this.nudSentenceNumMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudSentenceNumMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudSentenceNumMin.Name = "nudSentenceNumMin";
			this.nudSentenceNumMin.Size = new System.Drawing.Size(70, 19);
			this.nudSentenceNumMin.TabIndex = 51;
			this.nudSentenceNumMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudSentenceNumMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudSentenceNumMin.ValueChanged += new System.EventHandler(this.nudSentenceNumMin_ValueChanged);
			// 
			// nudSentenceNumMax
			// 
			this.nudSentenceNumMax.Location = new System.Drawing.Point(109, 15);
			this.nudSentenceNumMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudSentenceNumMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudSentenceNumMax.Name = "nudSentenceNumMax";
			this.nudSentenceNumMax.Size = new System.Drawing.Size(70, 19);
			this.nudSentenceNumMax.TabIndex = 52;
			this.nudSentenceNumMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudSentenceNumMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudSentenceNumMax.ValueChanged += new System.EventHandler(this.nudSentenceNumMax_ValueChanged);
			// 
			// lblSentenceNumRange
			// 
			this.lblSentenceNumRange.AutoSize = true;
			this.lblSentenceNumRange.Location = new System.Drawing.Point(87, 20);
			this.lblSentenceNumRange.Name = "lblSentenceNumRange";
			this.lblSentenceNumRange.Size = new System.Drawing.Size(17, 12);
			this.lblSentenceNumRange.TabIndex = 5;
			this.lblSentenceNumRange.Text = "～";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 761);
			this.Controls.Add(this.grpSentenceNum);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Name = "FormMain";
			this.Text = "難解バカボン hommage : windows版";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.grpSentenceNum.ResumeLayout(false);
			this.grpSentenceNum.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSentenceNumMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSentenceNumMax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion	//	コントロールの初期化
		#endregion	//	開放化
	}
}
