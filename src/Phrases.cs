namespace NankaiBakabon
{
	/// <summary>
	/// 語句の種類。辞書ファイル(*.nb1)の区切り(@)ごとの並び順と同じ順序です。
	/// </summary>
	public enum Phrases
	{
		Adverb,				// 副詞
		Noun,				// 名詞
		Postposition,		// 助詞
		Intransitive,		// 自動詞
		Transitive,			// 他動詞
		ConnectionClause,	// 接続句
		EndOfSentence		// 文末句
	}
}
