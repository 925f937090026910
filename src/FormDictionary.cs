/*
 * Shows the .nb1 dictionaries in the configured folder as a checklist so the user can choose which
 * ones to use. appProp must be set before the form loads, since the Load handler reads the folder
 * path and NotUseDictionaries from it. The select-all and clear-all buttons set every item's
 * check, closing with nothing checked asks for confirmation, and UnselectedItems reports the
 * unchecked names to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NankaiBakabon
{
	public class FormDictionary : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Button btnSelectAll;
		private Button btnUnselectAll;
		private Button btnClose;
		public CheckedListBox chbDictionaries;

		// プロパティ

		public ApplicationProperty appProp { get; set; }

		// メソッド

		/// <summary>
		/// 初期化
		/// </summary>
		public FormDictionary()
		{
			InitializeComponent();

			// Lets a single click toggle an item's check box instead of first only selecting it.
			chbDictionaries.CheckOnClick = true;
		}

		/// <summary>
		/// ロード時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormDictionary_Load(object sender, EventArgs e)
		{
			// Cleared first so a repeated load never duplicates entries.
			chbDictionaries.Items.Clear();

			// Leaves the list empty when the folder is missing, which also keeps
			// GetAllDictionaryFilepaths from returning null below.
			if (!Directory.Exists(appProp.DictionaryDataFilepath))
			{
				return;
			}

			string[] datapaths = FileIO.GetAllDictionaryFilepaths(appProp.DictionaryDataFilepath);
			if (datapaths.Length <= 0)
			{
				return;
			}

			foreach (string p in datapaths)
			{
				string dictionaryName = Path.GetFileNameWithoutExtension(p);
				// A dictionary is checked unless its file name, without extension, is in
				// NotUseDictionaries, so newly added files start checked.
				bool isChecked = (appProp.NotUseDictionaries == null || !appProp.NotUseDictionaries.Contains(dictionaryName)); // nullチェック
				chbDictionaries.Items.Add(dictionaryName, isChecked);
			}
		}

		/// <summary>
		/// 全選択ボタンをクリックした時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			SetAllItemChecked(true);
		}

		/// <summary>
		/// 全解除ボタンをクリックした時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUnselectAll_Click(object sender, EventArgs e)
		{
			SetAllItemChecked(false);
		}

		/// <summary>
		/// 閉じるボタンをクリックした時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// 未選択時、確認ダイアログを表示
			if (chbDictionaries.CheckedItems.Count == 0)
			{
				// With nothing checked, a Yes/No box warns that no text can be generated; No keeps
				// the form open.
				DialogResult result = MessageBox.Show("辞書が全く選択されていません。文章の生成ができません。" + Environment.NewLine +
								"よろしいですか？"
								, Application.ProductName
								, MessageBoxButtons.YesNo
								, MessageBoxIcon.None);
				if (result == DialogResult.No)
				{
					return;
				}
			}

			this.Close();
		}

		/// <summary>
		/// 全てのチェックボックスのチェック値を切り替えます。
		/// </summary>
		/// <param name="value"></param>
		private void SetAllItemChecked(bool value)
		{
			// Setting each item by index also updates CheckedItems, which UnselectedItems reads.
			for (int i = 0; i < chbDictionaries.Items.Count; i++)
			{
				chbDictionaries.SetItemChecked(i, value);
			}
		}

		/// <summary>
		/// 選択解除された辞書名を返します。
		/// </summary>
		/// <returns>辞書名配列</returns>
		public string[] UnselectedItems()
		{
			List<string> dictionaryNames = new List<string>();

			// Items are compared as strings, so the result holds the unchecked dictionary names in
			// list order.
			foreach (string s in chbDictionaries.Items)
			{
				if (!chbDictionaries.CheckedItems.Contains(s))
				{
					dictionaryNames.Add(s);
				}
			}

			return dictionaryNames.ToArray();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDictionary));
			this.chbDictionaries = new System.Windows.Forms.CheckedListBox();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnUnselectAll = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chbDictionaries
			// 
			this.chbDictionaries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chbDictionaries.FormattingEnabled = true;
			this.chbDictionaries.Location = new System.Drawing.Point(13, 13);
			this.chbDictionaries.Name = "chbDictionaries";
			this.chbDictionaries.Size = new System.Drawing.Size(359, 354);
			this.chbDictionaries.TabIndex = 0;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSelectAll.Location = new System.Drawing.Point(13, 376);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(60, 23);
			this.btnSelectAll.TabIndex = 1;
			this.btnSelectAll.Text = "全選択";
			this.btnSelectAll.UseVisualStyleBackColor = true;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnUnselectAll
			// 
			this.btnUnselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUnselectAll.Location = new System.Drawing.Point(78, 376);
			this.btnUnselectAll.Name = "btnUnselectAll";
			this.btnUnselectAll.Size = new System.Drawing.Size(60, 23);
			this.btnUnselectAll.TabIndex = 2;
			this.btnUnselectAll.Text = "全解除";
			this.btnUnselectAll.UseVisualStyleBackColor = true;
			this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(297, 376);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FormDictionary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 411);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnUnselectAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.chbDictionaries);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 450);
			this.Name = "FormDictionary";
			this.Text = "辞書選択";
			this.Load += new System.EventHandler(this.FormDictionary_Load);
			this.ResumeLayout(false);
		}
	}
}
