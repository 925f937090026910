/*
 * Builds random nonsense Japanese sentences from word lists grouped by Phrases. DictionaryData
 * holds one dictionary's lists; Bakabon merges every loaded dictionary into one shuffled queue per
 * phrase type, then Generate strings clauses together from adverbs, nouns, postpositions, verbs,
 * connective phrases and sentence endings, with appProp supplying the probabilities and
 * punctuation. sel draws each word and puts back candidates that would echo recent endings or
 * fragments, keeping that history in fields that persist across Generate calls.
 * InitializeStaticValue must run first because the shared Random is created only there.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NankaiBakabon
{
	public class DictionaryData
	{
		/// <summary>
		/// 辞書名
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 単語群
		/// </summary>
		public Dictionary<Phrases, string[]> Words { get; set; }

		public DictionaryData()
		{
			Name = string.Empty;
			Words = new Dictionary<Phrases, string[]>();
		}
	}

	class Bakabon
	{
		/// <summary>
		/// Shared by every instance; null until InitializeStaticValue runs.
		/// </summary>
		private static Random rand { get; set; }

		public ApplicationProperty appProp { get; set; }

		public DictionaryData[] Dictionaries { get; set; }			// 辞書

		private Dictionary<Phrases, Queue<string>> Words { get; set; }			// 単語

		private string PrevWord { get; set; }			// 直前に選択された単語

		private Phrases PrevPhrase { get; set; }		// 直前に使われた副詞、名詞、代名詞、助詞、動詞、副詞
		/// <summary>
		/// Last two characters, punctuation removed, of the last accepted connection clause; a new
		/// clause with the same tail is put back.
		/// </summary>
		private string sz_b = null;						// 接続句の最後の最後
		/// <summary>
		/// Last two characters of the last accepted sentence ending.
		/// </summary>
		private string bm_b = null;						// 終助詞１つ前の語尾
		/// <summary>
		/// Two-character tails of at most the three most recent verbs, so a sentence ending cannot
		/// echo a recent verb.
		/// </summary>
		private Queue<string> jt_b = new Queue<string>();				// 他動詞、自動詞の末尾

		/// <summary>
		/// Punctuation stripped from connection clauses before their tails are compared.
		/// </summary>
		private string[] KUGIRI = new string[] { "!", "?", ":", ";", ".", ",", "^", "~", "_", "/", "<", ">", "(", ")", "[", "]", "{", "}", "｢", "｣", "｡", "､", "･", "'", "\\", "\t\n", "！", "？", "：", "；", "．", "，", "。", "、", "・", "…", "‥",
		"＾", "￣", "＿", "／", "＜", "＞", "（", "）", "［", "］", "「", "」", "〔", "〕", "｛", "｝", "〈", "〉", "《", "》", "『", "』", "【", "】", "“", "‘"};

		public Bakabon()
		{
			Dictionaries = null;
			Words = new Dictionary<Phrases, Queue<string>>();
			PrevWord = string.Empty;
		}

		/// <summary>
		/// Bakabonクラスで使用する、staticな値の初期化を行います。
		/// </summary>
		public static void InitializeStaticValue()
		{
			rand = new Random(Environment.TickCount);
		}

		/// <summary>
		/// 言語構造の情報からバカ文章を生成します。
		/// </summary>
		/// <param name="sentenceNumMin">文章生成数（最小）</param>
		/// <param name="sentenceNumMax">文章生成数（最大）</param>
		/// <returns></returns>
		public string Generate(int sentenceNumMin, int sentenceNumMax)
		{
			// Random.Next excludes its upper bound, so min 2 and max 5 gives 2, 3 or 4 sentences;
			// max is reached only when both are equal.
			int sentenceNum = ((sentenceNumMin == sentenceNumMax) ? sentenceNumMin : rand.Next(sentenceNumMin, sentenceNumMax));
			return Generate(sentenceNum);
		}

		/// <summary>
		/// 言語構造の情報からバカ文章を生成します。
		/// </summary>
		/// <param name="sentenceNum">生成する文章の最大数</param>
		/// <returns>生成された文章</returns>
		public string Generate(int sentenceNum)
		{
			if (Dictionaries.Length <= 0)
			{
				return string.Empty;
			}

			// Queues are rebuilt on each call, but PrevWord, PrevPhrase and the tail history carry
			// over from earlier calls.
			Words.Clear();

			// Each queue is the union of all dictionaries' words for that phrase, duplicates
			// removed and shuffled by sorting on fresh GUIDs.
			foreach (Phrases p in Enum.GetValues(typeof(Phrases)))
			{
				// 全辞書からランダムに選択
				Words.Add(p, new Queue<string>(Dictionaries.SelectMany(d => d.Words[p]).Distinct().OrderBy(w => Guid.NewGuid())));
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int i = 0; i < sentenceNum; i++)
			{
				// Clause count per sentence, from mn up to mx minus one.
				int conNum = rand.Next(appProp.mn, appProp.mx); // ランダムに繋げる数を決める

				bool once = true;

				// rand.Next(100) is 0 to 99, so each adverb test passes when the draw exceeds sh
				// (sh 30 passes on 69 of 100 draws), while jt, sz and bm are percentages of taking
				// their branch; the first clause of each sentence always gets a noun and
				// postposition.
				for (int j = 1; j <= conNum; j++)
				{
					// 時間をのっとってきた等
					if (appProp.sh < rand.Next(100))
					{
						sb.Append(sel(Phrases.Adverb));
					}

					// 状況設定
					if (once || appProp.sc < rand.Next(100))
					{
						once = false;
						sb.Append(sel(Phrases.Noun));
						sb.Append(sel(Phrases.Postposition));
					}

					// 時間をのっとってきた等
					if (appProp.sh < rand.Next(100))
					{
						sb.Append(sel(Phrases.Adverb));
					}

					// 他動詞か自動詞か
					string verb;
					// An intransitive verb stands alone; a transitive one is preceded by an object
					// noun.
					if (rand.Next(100) < appProp.jt)
					{
						verb = sel(Phrases.Intransitive);
					}
					else
					{
						sb.Append(sel(Phrases.Noun));
						verb = sel(Phrases.Transitive);
					}

					// A non-final clause keeps the verb and adds a connective phrase or is
					// inflected with a trailing comma; the last clause gets the verb, an optional
					// ending and the period.
					if (j < conNum)
					{
						if (rand.Next(100) < appProp.sz)
						{
							sb.Append(verb);
							sb.Append(sel(Phrases.ConnectionClause));
						}
						else
							sb.Append(inflect(verb));
					}
					else
					{
						sb.Append(verb);

						// これはしない的な
						if (rand.Next(100) < appProp.bm)
						{
							sb.Append(sel(Phrases.EndOfSentence));
						}

						sb.Append(appProp.StringPeriod);
					}
				}
			}

			// Each result ends with two line breaks, so consecutive outputs are separated by a
			// blank line.
			sb.AppendLine();
			sb.AppendLine();

			return sb.ToString();
		}

		/// <summary>
		/// 動詞を接続動詞に語形変化させる関数
		/// </summary>
		/// <param name="verb"></param>
		/// <returns></returns>
		private string inflect(string verb)
		{
			// Ending rewrites keyed by ending length, turning a verb's final form into one another
			// clause can follow.
			Dictionary<int, Dictionary<string, string>> inflection = new Dictionary<int, Dictionary<string, string>>()
			{
				{ 1, new Dictionary<string, string>() { { "だ", "で" }, { "く", "き" }, { "つ", "ち" }, { "む", "み" }, { "ぐ", "ぎ" }, { "ぶ", "び" } } },
				{ 2, new Dictionary<string, string>() { { "する", "し" }, { "ずる", "じ" }, { "ある", "あり" }, { "える", "え" }, { "げる", "げ" }, { "ぜる", "ぜ" }, { "める", "め" }, { "れる", "れ" }, { "言う", "言い" }, { "いう", "いい" }, { "入る", "入り" }, { "見る", "見て" }, { "出る", "出て" }, { "得る", "得て" }, { "しい", "しく" }, { "あう", "あい" }, { "合う", "合い" } } },
				{ 3, new Dictionary<string, string>() { { "しない", "せず" }, { "はない", "はなく" }, { "がない", "がなく" }, { "にない", "になく" }, { "ている", "ており" }, { "でいる", "でおり" } } }
			};
			bool isInflect = false;
			string stem = string.Empty;
			string suffix = string.Empty;
			// Longer endings are tried first, and only when the verb is longer than the ending:
			// 勉強している matches ている and becomes 勉強しており, 書く becomes 書き, and 食べる matches nothing.
			foreach (int i in new int[] { 3, 2, 1 })
			{
				if (i < verb.Length)
				{
					stem = verb.Substring(0, verb.Length - i);
					suffix = verb.Substring(verb.Length - i, i);
					if (inflection[i].ContainsKey(suffix))
					{
						stem = stem + inflection[i][suffix];
						isInflect = true;
						break;
					}
				}
			}

			// An unmatched verb gets し appended, so 食べる becomes 食べるし; the comma string is added in
			// every case.
			return ((isInflect ? stem : verb + "し") + appProp.StringComma);
		}

		/// <summary>
		/// 辞書から、指定した語句群を1個選択して返します。
		/// 選択された語句は消去されます
		/// </summary>
		/// <param name="wtype">語句群</param>
		/// <returns>単語</returns>
		private string sel(Phrases wtype)
		{
			// Retry budgets for the rejection rules below; once a budget reaches 0 its check is
			// skipped and the drawn word is accepted.
			int sz = 15; // あまりにも長いやつを回避させる
			int bm = 15; // あまりにも長いやつを回避させる
			int id = 15; // あまりにも長いやつを回避させる
			string word;

			while (true)
			{
				string szTail = null, bmTail = null;	// 採用された時だけ sz_b, bm_b に入れる語尾
				// An exhausted queue is refilled and reshuffled from all dictionaries, so a phrase
				// type never runs dry.
				if (Words[wtype].Count <= 0)
				{
					Words[wtype] = new Queue<string>(Dictionaries.SelectMany(d => d.Words[wtype]).Distinct().OrderBy(w => Guid.NewGuid()));
				}

				word = Words[wtype].Dequeue();

				// 直前に副詞が来た場合は選び直す
				if (PrevPhrase == Phrases.Adverb && !string.IsNullOrEmpty(PrevWord) && PrevWord.EndsWith("い") && 2 <= word.Length && new string[] { "べか", "べき", "べく", "べし", "しか", "ため", "には", "まで" }.Contains(word.Substring(0, 2)))
				{
					// This rule has no retry budget: the word goes to the back of the queue and
					// the loop draws again.
					Words[wtype].Enqueue(word);
				}
				else
				{
					Func<string, string[], string> remove = (s, removes) => 
					{
						foreach (string r in removes)
						{
							s = s.Replace(r, "");
						}
						return s;
					};

					// 直前に繋げたものと被る場合は消去
					if (0 < sz && wtype == Phrases.ConnectionClause) // 被らなくなるまで...
					{
						// Punctuation and the configured comma are removed, then only the last two
						// characters are compared with sz_b.
						string msz = remove(word, KUGIRI);

						msz = msz.Replace(appProp.StringComma, "");
						if (2 < msz.Length)
							msz = msz.Substring(msz.Length - 2, 2);

						if (msz == sz_b)
						{
							sz--; // もう被らないや...
							Words[wtype].Enqueue(word); // とりあえずキューに追加
							continue; // 再検索
						}
						else
						{
							// Only an accepted clause updates sz_b, just before the break below.
							szTail = msz;
						}
					}

					if (0 < bm && wtype == Phrases.EndOfSentence)
					{
						// 文章末尾を整理　（。、。みたいなション）
						string msz = word;
						// The last two characters are checked against the previous ending and
						// against the recent verb tails in jt_b.
						if (2 < msz.Length)
							msz = msz.Substring(word.Length - 2, 2);

						if (msz == bm_b)
						{
							bm--; // もう被らないや...
							Words[wtype].Enqueue(word); // とりあえずキューに追加
							continue; // 再検索
						}
						// ねよう」とする的な
						else if (jt_b.Contains(msz))
						{
							bm--; // もう被らないや...
							Words[wtype].Enqueue(word); // とりあえずキューに追加
							continue; // 再検索
						}
						else
						{
							bmTail = msz;
						}
					}

					// 同じ単語が出ないように頑張る(「了解であります。」とか防止)

					if (0 < id)
					{
						// Rejects a word sharing any of these fragments with the previous word;
						// PrevWord starts empty, so the first word passes.
						bool reselect = false;
						string[] sarray = new string[] { "であ", "され", "とい", "と言", "でき", "もの" };
						foreach (string s in sarray)
						{
							if (PrevWord.Contains(s) && word.Contains(s))
							{
								id--; // もう被らないや...
								Words[wtype].Enqueue(word); // とりあえずキューに追加
								reselect = true;
								break;
							}
						}

						if (reselect)
							continue; // 再検索
					}

					if (wtype == Phrases.Intransitive || wtype == Phrases.Transitive)
					{
						// Only the three most recent verb tails are kept.
						jt_b.Enqueue(2 < word.Length ? word.Substring(word.Length - 2, 2) : word);
						while (3 < jt_b.Count())
						{
							jt_b.Dequeue();
						}
					}

					if (szTail != null) sz_b = szTail;
					if (bmTail != null) bm_b = bmTail;
					break;
				}
			}

			// Recorded only for an accepted word; the adverb and fragment rules read them on the
			// next draw.
			PrevPhrase = wtype;
			PrevWord = word;

			return word;
		}
	}
}
