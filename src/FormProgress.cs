/*
 * A fixed dialog with no control box and no taskbar entry, holding a title label, a progress bar
 * and a message label; the caller fills in these public controls and closes the dialog, since
 * nothing in this class does either.
 */
using System.Windows.Forms;

namespace NankaiBakabon
{
	/// <summary>
	/// 処理中に表示するダイアログ。表示内容の設定と閉じる処理は呼び出し元が行います。
	/// </summary>
	public class FormProgress : Form
	{
		private System.ComponentModel.IContainer components = null;
		public Label Title;
		/// <summary>
		/// Public so the caller sets its range and value directly.
		/// </summary>
		public ProgressBar Progress;
		public Label Message;

		/// <summary>
		/// 初期化
		/// </summary>
		public FormProgress()
		{
			InitializeComponent();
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
			this.Title = new System.Windows.Forms.Label();
			this.Progress = new System.Windows.Forms.ProgressBar();
			this.Message = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Title
			// 
			this.Title.AutoSize = true;
			this.Title.Location = new System.Drawing.Point(12, 12);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(0, 12);
			this.Title.TabIndex = 0;
			// 
			// Progress
			// 
			this.Progress.Location = new System.Drawing.Point(12, 32);
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(270, 20);
			this.Progress.TabIndex = 1;
			// 
			// Message
			// 
			this.Message.AutoSize = true;
			this.Message.Location = new System.Drawing.Point(12, 60);
			this.Message.Name = "Message";
			this.Message.Size = new System.Drawing.Size(0, 12);
			this.Message.TabIndex = 2;
			// 
			// FormProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(294, 81);
			this.ControlBox = false;
			this.Controls.Add(this.Message);
			this.Controls.Add(this.Progress);
			this.Controls.Add(this.Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormProgress";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
