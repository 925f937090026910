/*
 * Holds the generator settings as an XML-serializable object whose root and element tags are the
 * Japanese names in its attributes. The constructor sets defaults, then calls InitializeParameter,
 * which FormProperty also calls to reset the lengths and ratios alone.
 */
using System.Xml.Serialization;

namespace NankaiBakabon
{
  [XmlRootAttribute("難解バカボン設定")]
  public class ApplicationProperty
  {
    #region プロパティ領域
    // 辞書データファイルのパス
    [XmlIgnore]
    public string DictionaryDataFilepath { get; set; }
    // 使用しない辞書ファイルの名前(拡張子を除く)
    // 複数列にすると配列になる
    [XmlArray("使用しない辞書ファイル名_拡張子除く"), XmlArrayItem("辞書名")]
    public string[] NotUseDictionaries { get; set; }
    // 段落文書数最小
    [XmlElement("段落文書数最小")]
    public int SentenceNumMin { get; set; }
    // 段落文書数最大
    [XmlElement("段落文書数最大")]
    public int SentenceNumMax { get; set; }
    // 読点
    [XmlElement("読点")]
    public string StringComma { get; set; }
    // 句点
    [XmlElement("句点")]
    public string StringPeriod { get; set; }
    // 文の単語数最小
    [XmlElement("一文の長さ最小")]
    public int mn { get; set; }
    // 文の単語数最大
    [XmlElement("一文の長さ最大")]
    public int mx { get; set; }
    // 主語を省略する文の割合
    [XmlElement("主語省略割合")]
    public int sc { get; set; }
    // 副詞句を省略する文の割合
    [XmlElement("副詞句省略割合")]
    public int sh { get; set; }
    // 他動詞を使用させる割合
    [XmlElement("他動詞句割合")]
    public int jt { get; set; }
    // 接続句を使用する割合
    [XmlElement("接続句割合")]
    public int sz { get; set; }
    // 文末句を使用する割合
    [XmlElement("文末句割合")]
    public int bm { get; set; }
    #endregion

    #region メソッド領域
    public ApplicationProperty()
    {
      // Marked XmlIgnore, so deserialization never restores it and it stays empty unless it is set
      // in code.
      this.DictionaryDataFilepath = string.Empty;
      this.NotUseDictionaries = new string[] { };
      this.SentenceNumMin = 3;
      this.SentenceNumMax = 5;
      this.StringComma = "、";
      this.StringPeriod = "。";

      InitializeParameter();
    }
    /// <summary>
    /// Resets only mn, mx and the five percentages (sc to 30, the rest to 50). Punctuation,
    /// paragraph counts and excluded dictionaries keep their values.
    /// </summary>
    public void InitializeParameter()
    {
      this.mn = 1; this.mx = 5;
      this.sc = 30; this.sh = 50; this.jt = 50; this.sz = 50; this.bm = 50;
    }
    #endregion
  }
}
