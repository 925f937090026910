/*
 * Provides a dialog that edits the ApplicationProperty handed in through appProp. Load copies its
 * values into the controls via Value2Control. FormClosing writes the punctuation text and spinner
 * values back, so edits reach the object however the window is closed. If appProp is null, both
 * steps are skipped and the form shows only its designer defaults. The two length spinners bound
 * each other so that the maximum stays above the minimum.
 */
using System;
using System.Windows.Forms;

namespace NankaiBakabon
{
  public class FormProperty : Form
  {
    #region フィールド領域
    private System.ComponentModel.IContainer components;
    private TextBox txtDictionaryDataFolderpath;
    private Label lblDictionaryDataFolderpath;
    private Button btnSelectDictionaryDataFolderpath;
    private GroupBox grpPhraseRatio;
    private Label label1;
    private Label lblAdverbPhrasesOmitted;
    private Label lblSubjectOmitted;
    private Button btnClose;
    private Label lblConnectionClauseRatio;
    private Label lblEndOfSentenceRatio;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    public NumericUpDown nudConnectionClauseRatio;
    public NumericUpDown nudEndOfSentenceRatio;
    public NumericUpDown nudTransitiveRatio;
    public NumericUpDown nudAdverbPhrasesOmitted;
    public NumericUpDown nudSubjectOmitted;
    private Button btnInitializeRatioValues;
    private GroupBox grpSentenceLength;
    private NumericUpDown nudSentenceLengthMin;
    private Label lblSentenceLengthMin;
    private NumericUpDown nudSentenceLengthMax;
    private Label lblSentenceLengthMax;
    private Label lblComma;
    private TextBox txtComma;
    private TextBox txtPeriod;
    private Label lblPeriod;
    private GroupBox grpSeparator;
    public ApplicationProperty appProp { get; set; }
    #endregion

    #region メソッド領域
    public FormProperty()
    {
      InitializeComponent();
    }
    private void FormProperty_Load(object sender, EventArgs e)
    {
      if (appProp == null)
        return;
      Value2Control();
    }
    private void FormProperty_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (appProp == null)
        return;
      // 句読点
      appProp.StringComma = this.txtComma.Text;
      appProp.StringPeriod = this.txtPeriod.Text;
      // 単語数
      appProp.mn = Convert.ToInt32(this.nudSentenceLengthMin.Value);
      appProp.mx = Convert.ToInt32(this.nudSentenceLengthMax.Value);
      // 生成割合
      appProp.sc = Convert.ToInt32(this.nudSubjectOmitted.Value);
      appProp.sh = Convert.ToInt32(this.nudAdverbPhrasesOmitted.Value);
      appProp.jt = Convert.ToInt32(this.nudTransitiveRatio.Value);
      appProp.sz = Convert.ToInt32(this.nudConnectionClauseRatio.Value);
      appProp.bm = Convert.ToInt32(this.nudEndOfSentenceRatio.Value);
    }
    private void btnSelectDictionaryDataFolderpath_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// 各数値を初期値に戻す。
    /// </summary>
    private void btnInitializeRatioValues_Click(object sender, EventArgs e)
    {
      if (appProp == null)
        return;
      // Resets only the lengths and ratios. The punctuation marks typed so far are kept first, so
      // the text boxes show them again.
      appProp.StringComma = this.txtComma.Text;
      appProp.StringPeriod = this.txtPeriod.Text;
      appProp.InitializeParameter();
      Value2Control();
    }
    /// <summary>
    /// ウィンドウを閉じる。
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      // Close raises FormClosing, and the values are saved there; this button does nothing else.
      this.Close();
    }
    private void nudSentenceLengthMin_ValueChanged(object sender, EventArgs e)
    {
      // Keeps the maximum at least one above the minimum. Moving min to 4 lifts max's Minimum to
      // 5, and NumericUpDown then raises a max below 5 up to 5 instead of rejecting it.
      this.nudSentenceLengthMax.Minimum = this.nudSentenceLengthMin.Value + 1;
    }
    private void nudSentenceLengthMax_ValueChanged(object sender, EventArgs e)
    {
      // Mirrors the handler above: a max of 5 caps min at 4. Changing a bound can move the other
      // spinner's value and fire its ValueChanged, so the two handlers may run in turn.
      this.nudSentenceLengthMin.Maximum = this.nudSentenceLengthMax.Value - 1;
    }
    /// <summary>
    /// クラスの値をコントロールに表示する。
    /// </summary>
    private void Value2Control()
    {
      // 句読点
      this.txtComma.Text = appProp.StringComma;
      this.txtPeriod.Text = appProp.StringPeriod;
      // 単語数
      this.nudSentenceLengthMin.Value = appProp.mn;
      this.nudSentenceLengthMax.Value = appProp.mx;
      // 生成割合
      this.nudSubjectOmitted.Value = appProp.sc;
      this.nudAdverbPhrasesOmitted.Value = appProp.sh;
      this.nudTransitiveRatio.Value = appProp.jt;
      this.nudConnectionClauseRatio.Value = appProp.sz;
      this.nudEndOfSentenceRatio.Value = appProp.bm;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region デザイナー生成コード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProperty));
      this.txtDictionaryDataFolderpath = new System.Windows.Forms.TextBox();
      this.lblDictionaryDataFolderpath = new System.Windows.Forms.Label();
      this.btnSelectDictionaryDataFolderpath = new System.Windows.Forms.Button();
      this.grpPhraseRatio = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.lblEndOfSentenceRatio = new System.Windows.Forms.Label();
      this.nudEndOfSentenceRatio = new System.Windows.Forms.NumericUpDown();
      this.lblConnectionClauseRatio = new System.Windows.Forms.Label();
      this.nudConnectionClauseRatio = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.nudTransitiveRatio = new System.Windows.Forms.NumericUpDown();
      this.lblAdverbPhrasesOmitted = new System.Windows.Forms.Label();
      this.nudAdverbPhrasesOmitted = new System.Windows.Forms.NumericUpDown();
      this.lblSubjectOmitted = new System.Windows.Forms.Label();
      this.nudSubjectOmitted = new System.Windows.Forms.NumericUpDown();
      this.btnClose = new System.Windows.Forms.Button();
      this.btnInitializeRatioValues = new System.Windows.Forms.Button();
      this.grpSentenceLength = new System.Windows.Forms.GroupBox();
      this.nudSentenceLengthMin = new System.Windows.Forms.NumericUpDown();
      this.lblSentenceLengthMin = new System.Windows.Forms.Label();
      this.nudSentenceLengthMax = new System.Windows.Forms.NumericUpDown();
      this.lblSentenceLengthMax = new System.Windows.Forms.Label();
      this.lblComma = new System.Windows.Forms.Label();
      this.txtComma = new System.Windows.Forms.TextBox();
      this.txtPeriod = new System.Windows.Forms.TextBox();
      this.lblPeriod = new System.Windows.Forms.Label();
      this.grpSeparator = new System.Windows.Forms.GroupBox();
      this.grpPhraseRatio.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudEndOfSentenceRatio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudConnectionClauseRatio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudTransitiveRatio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAdverbPhrasesOmitted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSubjectOmitted)).BeginInit();
      this.grpSentenceLength.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSentenceLengthMin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSentenceLengthMax)).BeginInit();
      this.grpSeparator.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtDictionaryDataFolderpath
      // 
      this.txtDictionaryDataFolderpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDictionaryDataFolderpath.Enabled = false;
      this.txtDictionaryDataFolderpath.Location = new System.Drawing.Point(108, 13);
      this.txtDictionaryDataFolderpath.Name = "txtDictionaryDataFolderpath";
      this.txtDictionaryDataFolderpath.Size = new System.Drawing.Size(416, 19);
      this.txtDictionaryDataFolderpath.TabIndex = 10;
      this.txtDictionaryDataFolderpath.Text = "dictionary";
      // 
      // lblDictionaryDataFolderpath
      // 
      this.lblDictionaryDataFolderpath.AutoSize = true;
      this.lblDictionaryDataFolderpath.Enabled = false;
      this.lblDictionaryDataFolderpath.Location = new System.Drawing.Point(10, 16);
      this.lblDictionaryDataFolderpath.Name = "lblDictionaryDataFolderpath";
      this.lblDictionaryDataFolderpath.Size = new System.Drawing.Size(92, 12);
      this.lblDictionaryDataFolderpath.TabIndex = 1;
      this.lblDictionaryDataFolderpath.Text = "辞書データフォルダ";
      // 
      // btnSelectDictionaryDataFolderpath
      // 
      this.btnSelectDictionaryDataFolderpath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSelectDictionaryDataFolderpath.Enabled = false;
      this.btnSelectDictionaryDataFolderpath.Location = new System.Drawing.Point(530, 11);
      this.btnSelectDictionaryDataFolderpath.Name = "btnSelectDictionaryDataFolderpath";
      this.btnSelectDictionaryDataFolderpath.Size = new System.Drawing.Size(40, 23);
      this.btnSelectDictionaryDataFolderpath.TabIndex = 11;
      this.btnSelectDictionaryDataFolderpath.Text = "...";
      this.btnSelectDictionaryDataFolderpath.UseVisualStyleBackColor = true;
      this.btnSelectDictionaryDataFolderpath.Click += new System.EventHandler(this.btnSelectDictionaryDataFolderpath_Click);
      // 
      // grpPhraseRatio
      // 
      this.grpPhraseRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpPhraseRatio.Controls.Add(this.label2);
      this.grpPhraseRatio.Controls.Add(this.label3);
      this.grpPhraseRatio.Controls.Add(this.label4);
      this.grpPhraseRatio.Controls.Add(this.label5);
      this.grpPhraseRatio.Controls.Add(this.label6);
      this.grpPhraseRatio.Controls.Add(this.lblEndOfSentenceRatio);
      this.grpPhraseRatio.Controls.Add(this.nudEndOfSentenceRatio);
      this.grpPhraseRatio.Controls.Add(this.lblConnectionClauseRatio);
      this.grpPhraseRatio.Controls.Add(this.nudConnectionClauseRatio);
      this.grpPhraseRatio.Controls.Add(this.label1);
      this.grpPhraseRatio.Controls.Add(this.nudTransitiveRatio);
      this.grpPhraseRatio.Controls.Add(this.lblAdverbPhrasesOmitted);
      this.grpPhraseRatio.Controls.Add(this.nudAdverbPhrasesOmitted);
      this.grpPhraseRatio.Controls.Add(this.lblSubjectOmitted);
      this.grpPhraseRatio.Controls.Add(this.nudSubjectOmitted);
      this.grpPhraseRatio.Location = new System.Drawing.Point(12, 155);
      this.grpPhraseRatio.Name = "grpPhraseRatio";
      this.grpPhraseRatio.Size = new System.Drawing.Size(558, 156);
      this.grpPhraseRatio.TabIndex = 30;
      this.grpPhraseRatio.TabStop = false;
      this.grpPhraseRatio.Text = "語句の割合 % ( 0 ～ 100 ) ※ 辞書登録された語句によっては 設定値通りに文生成しないことがあります。";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(178, 127);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(145, 12);
      this.label2.TabIndex = 22;
      this.label2.Text = "文末句で文を終わらせる割合";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(178, 102);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(159, 12);
      this.label3.TabIndex = 21;
      this.label3.Text = "接続句で文と文を接続する割合";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(178, 77);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(149, 12);
      this.label4.TabIndex = 20;
      this.label4.Text = "全述語のうち他動詞句の割合";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(178, 52);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(117, 12);
      this.label5.TabIndex = 19;
      this.label5.Text = "副詞句を省略する割合";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(178, 27);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(105, 12);
      this.label6.TabIndex = 18;
      this.label6.Text = "主語を省略する割合";
      // 
      // lblEndOfSentenceRatio
      // 
      this.lblEndOfSentenceRatio.AutoSize = true;
      this.lblEndOfSentenceRatio.Location = new System.Drawing.Point(26, 127);
      this.lblEndOfSentenceRatio.Name = "lblEndOfSentenceRatio";
      this.lblEndOfSentenceRatio.Size = new System.Drawing.Size(41, 12);
      this.lblEndOfSentenceRatio.TabIndex = 17;
      this.lblEndOfSentenceRatio.Text = "文末句";
      // 
      // nudEndOfSentenceRatio
      // 
      this.nudEndOfSentenceRatio.Location = new System.Drawing.Point(97, 125);
      this.nudEndOfSentenceRatio.Name = "nudEndOfSentenceRatio";
      this.nudEndOfSentenceRatio.Size = new System.Drawing.Size(60, 19);
      this.nudEndOfSentenceRatio.TabIndex = 35;
      this.nudEndOfSentenceRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudEndOfSentenceRatio.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // 
      // lblConnectionClauseRatio
      // 
      this.lblConnectionClauseRatio.AutoSize = true;
      this.lblConnectionClauseRatio.Location = new System.Drawing.Point(26, 102);
      this.lblConnectionClauseRatio.Name = "lblConnectionClauseRatio";
      this.lblConnectionClauseRatio.Size = new System.Drawing.Size(41, 12);
      this.lblConnectionClauseRatio.TabIndex = 15;
      this.lblConnectionClauseRatio.Text = "接続句";
      // 
      // nudConnectionClauseRatio
      // 
      this.nudConnectionClauseRatio.Location = new System.Drawing.Point(97, 100);
      this.nudConnectionClauseRatio.Name = "nudConnectionClauseRatio";
      this.nudConnectionClauseRatio.Size = new System.Drawing.Size(60, 19);
      this.nudConnectionClauseRatio.TabIndex = 34;
      this.nudConnectionClauseRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudConnectionClauseRatio.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(26, 77);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(53, 12);
      this.label1.TabIndex = 13;
      this.label1.Text = "他動詞句";
      // 
      // nudTransitiveRatio
      // 
      this.nudTransitiveRatio.Location = new System.Drawing.Point(97, 75);
      this.nudTransitiveRatio.Name = "nudTransitiveRatio";
      this.nudTransitiveRatio.Size = new System.Drawing.Size(60, 19);
      this.nudTransitiveRatio.TabIndex = 33;
      this.nudTransitiveRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudTransitiveRatio.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // 
      // lblAdverbPhrasesOmitted
      // 
      this.lblAdverbPhrasesOmitted.AutoSize = true;
      this.lblAdverbPhrasesOmitted.Location = new System.Drawing.Point(26, 52);
      this.lblAdverbPhrasesOmitted.Name = "lblAdverbPhrasesOmitted";
      this.lblAdverbPhrasesOmitted.Size = new System.Drawing.Size(65, 12);
      this.lblAdverbPhrasesOmitted.TabIndex = 11;
      this.lblAdverbPhrasesOmitted.Text = "副詞句省略";
      // 
      // nudAdverbPhrasesOmitted
      // 
      this.nudAdverbPhrasesOmitted.Location = new System.Drawing.Point(97, 50);
      this.nudAdverbPhrasesOmitted.Name = "nudAdverbPhrasesOmitted";
      this.nudAdverbPhrasesOmitted.Size = new System.Drawing.Size(60, 19);
      this.nudAdverbPhrasesOmitted.TabIndex = 32;
      this.nudAdverbPhrasesOmitted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudAdverbPhrasesOmitted.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // 
      // lblSubjectOmitted
      // 
      this.lblSubjectOmitted.AutoSize = true;
      this.lblSubjectOmitted.Location = new System.Drawing.Point(26, 27);
      this.lblSubjectOmitted.Name = "lblSubjectOmitted";
      this.lblSubjectOmitted.Size = new System.Drawing.Size(53, 12);
      this.lblSubjectOmitted.TabIndex = 9;
      this.lblSubjectOmitted.Text = "主語省略";
      // 
      // nudSubjectOmitted
      // 
      this.nudSubjectOmitted.Location = new System.Drawing.Point(97, 25);
      this.nudSubjectOmitted.Name = "nudSubjectOmitted";
      this.nudSubjectOmitted.Size = new System.Drawing.Size(60, 19);
      this.nudSubjectOmitted.TabIndex = 31;
      this.nudSubjectOmitted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudSubjectOmitted.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.Location = new System.Drawing.Point(495, 326);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 1;
      this.btnClose.Text = "設  定";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnInitializeRatioValues
      // 
      this.btnInitializeRatioValues.Location = new System.Drawing.Point(12, 326);
      this.btnInitializeRatioValues.Name = "btnInitializeRatioValues";
      this.btnInitializeRatioValues.Size = new System.Drawing.Size(156, 23);
      this.btnInitializeRatioValues.TabIndex = 2;
      this.btnInitializeRatioValues.Text = "数値を初期値に戻す";
      this.btnInitializeRatioValues.UseVisualStyleBackColor = true;
      this.btnInitializeRatioValues.Click += new System.EventHandler(this.btnInitializeRatioValues_Click);
      // 
      // grpSentenceLength
      // 
      this.grpSentenceLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpSentenceLength.Controls.Add(this.nudSentenceLengthMin);
      this.grpSentenceLength.Controls.Add(this.lblSentenceLengthMin);
      this.grpSentenceLength.Controls.Add(this.nudSentenceLengthMax);
      this.grpSentenceLength.Controls.Add(this.lblSentenceLengthMax);
      this.grpSentenceLength.Location = new System.Drawing.Point(12, 93);
      this.grpSentenceLength.Name = "grpSentenceLength";
      this.grpSentenceLength.Size = new System.Drawing.Size(558, 45);
      this.grpSentenceLength.TabIndex = 20;
      this.grpSentenceLength.TabStop = false;
      this.grpSentenceLength.Text = "一文の長さ  ( 1 ～ 100 )";
      // 
      // nudSentenceLengthMin
      // 
      this.nudSentenceLengthMin.Location = new System.Drawing.Point(96, 18);
      this.nudSentenceLengthMin.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.nudSentenceLengthMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudSentenceLengthMin.Name = "nudSentenceLengthMin";
      this.nudSentenceLengthMin.Size = new System.Drawing.Size(60, 19);
      this.nudSentenceLengthMin.TabIndex = 21;
      this.nudSentenceLengthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudSentenceLengthMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudSentenceLengthMin.ValueChanged += new System.EventHandler(this.nudSentenceLengthMin_ValueChanged);
      // 
      // lblSentenceLengthMin
      // 
      this.lblSentenceLengthMin.AutoSize = true;
      this.lblSentenceLengthMin.Location = new System.Drawing.Point(61, 20);
      this.lblSentenceLengthMin.Name = "lblSentenceLengthMin";
      this.lblSentenceLengthMin.Size = new System.Drawing.Size(29, 12);
      this.lblSentenceLengthMin.TabIndex = 5;
      this.lblSentenceLengthMin.Text = "最小";
      // 
      // nudSentenceLengthMax
      // 
      this.nudSentenceLengthMax.Location = new System.Drawing.Point(201, 18);
      this.nudSentenceLengthMax.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.nudSentenceLengthMax.Name = "nudSentenceLengthMax";
      this.nudSentenceLengthMax.Size = new System.Drawing.Size(60, 19);
      this.nudSentenceLengthMax.TabIndex = 22;
      this.nudSentenceLengthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.nudSentenceLengthMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.nudSentenceLengthMax.ValueChanged += new System.EventHandler(this.nudSentenceLengthMax_ValueChanged);
      // 
      // lblSentenceLengthMax
      // 
      this.lblSentenceLengthMax.AutoSize = true;
      this.lblSentenceLengthMax.Location = new System.Drawing.Point(166, 20);
      this.lblSentenceLengthMax.Name = "lblSentenceLengthMax";
      this.lblSentenceLengthMax.Size = new System.Drawing.Size(29, 12);
      this.lblSentenceLengthMax.TabIndex = 7;
      this.lblSentenceLengthMax.Text = "最大";
      // 
      // lblComma
      // 
      this.lblComma.AutoSize = true;
      this.lblComma.Location = new System.Drawing.Point(60, 21);
      this.lblComma.Name = "lblComma";
      this.lblComma.Size = new System.Drawing.Size(29, 12);
      this.lblComma.TabIndex = 31;
      this.lblComma.Text = "読点";
      // 
      // txtComma
      // 
      this.txtComma.Location = new System.Drawing.Point(95, 18);
      this.txtComma.Name = "txtComma";
      this.txtComma.Size = new System.Drawing.Size(100, 19);
      this.txtComma.TabIndex = 32;
      this.txtComma.Text = "、";
      this.txtComma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // txtPeriod
      // 
      this.txtPeriod.Location = new System.Drawing.Point(276, 18);
      this.txtPeriod.Name = "txtPeriod";
      this.txtPeriod.Size = new System.Drawing.Size(100, 19);
      this.txtPeriod.TabIndex = 34;
      this.txtPeriod.Text = "。";
      this.txtPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // lblPeriod
      // 
      this.lblPeriod.AutoSize = true;
      this.lblPeriod.Location = new System.Drawing.Point(241, 21);
      this.lblPeriod.Name = "lblPeriod";
      this.lblPeriod.Size = new System.Drawing.Size(29, 12);
      this.lblPeriod.TabIndex = 33;
      this.lblPeriod.Text = "句点";
      // 
      // grpSeparator
      // 
      this.grpSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpSeparator.Controls.Add(this.txtComma);
      this.grpSeparator.Controls.Add(this.txtPeriod);
      this.grpSeparator.Controls.Add(this.lblComma);
      this.grpSeparator.Controls.Add(this.lblPeriod);
      this.grpSeparator.Location = new System.Drawing.Point(12, 43);
      this.grpSeparator.Name = "grpSeparator";
      this.grpSeparator.Size = new System.Drawing.Size(558, 44);
      this.grpSeparator.TabIndex = 35;
      this.grpSeparator.TabStop = false;
      this.grpSeparator.Text = "区切り文字";
      // 
      // FormProperty
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 361);
      this.Controls.Add(this.grpSeparator);
      this.Controls.Add(this.grpSentenceLength);
      this.Controls.Add(this.btnInitializeRatioValues);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.grpPhraseRatio);
      this.Controls.Add(this.btnSelectDictionaryDataFolderpath);
      this.Controls.Add(this.lblDictionaryDataFolderpath);
      this.Controls.Add(this.txtDictionaryDataFolderpath);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1000, 400);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(600, 400);
      this.Name = "FormProperty";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "設定";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProperty_FormClosing);
      this.Load += new System.EventHandler(this.FormProperty_Load);
      this.grpPhraseRatio.ResumeLayout(false);
      this.grpPhraseRatio.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudEndOfSentenceRatio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudConnectionClauseRatio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudTransitiveRatio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAdverbPhrasesOmitted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSubjectOmitted)).EndInit();
      this.grpSentenceLength.ResumeLayout(false);
      this.grpSentenceLength.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudSentenceLengthMin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSentenceLengthMax)).EndInit();
      this.grpSeparator.ResumeLayout(false);
      this.grpSeparator.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
