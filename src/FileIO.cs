/*
 * Reads and writes the program's files: it lists the .nb1 dictionary files in a folder, parses one
 * into a DictionaryData whose Words map each Phrases member to its word list, and round-trips
 * objects through XmlSerializer as UTF-8 without a byte order mark. LoadNB1 gets its text from
 * ReadToEnd, which decodes raw bytes with the ReadJEnc Japanese encoding detector. The read and
 * XML methods turn exceptions into a false or null result.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace NankaiBakabon
{
	class FileIO
	{
		/// <summary>
		/// 指定したパスに保存された全ての辞書ファイルを取得します。
		/// </summary>
		/// <param name="datafolderpath">辞書ファイルが保存されたフォルダパス</param>
		/// <returns>取得した辞書ファイルのパス配列</returns>
		public static string[] GetAllDictionaryFilepaths(string datafolderpath)
		{
			// Returns null, not an empty array, when the folder is missing, so callers must test
			// for null.
			if (!Directory.Exists(datafolderpath))
			{
				return null;
			}

			// Only top-level files matching *.nb1 are listed; subfolders are not searched.
			return Directory.EnumerateFiles(datafolderpath, "*.nb1").ToArray();
		}

		/// <summary>
		/// 指定した辞書ファイルに記載されている情報をオブジェクトに格納します。
		/// </summary>
		/// <param name="filepath">辞書ファイルのパス</param>
		/// <param name="data">オブジェクト</param>
		/// <returns>実行結果</returns>
		public static bool LoadNB1(string filepath, out DictionaryData data)
		{
			data = null;
			string strContents = string.Empty;

			if(!ReadToEnd(filepath, out strContents))
			{
				return false;
			}

			// Sections are separated by an "@" followed by a line break, so an "@" inside a line
			// stays part of a word; empty sections are dropped, which shifts later sections to
			// lower indices.
			string[] splitParams = strContents.Split(new string[] { "@" + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

			// With fewer sections than Phrases members the load fails and data stays null; extra
			// sections are ignored.
			if (splitParams.Length < Enum.GetNames(typeof(Phrases)).Length)
			{
				return false;
			}

			data = new DictionaryData();
			data.Name = Path.GetFileNameWithoutExtension(filepath);

			// Each member's integer value is its section index, so section order in the file must
			// follow the enum's values.
			foreach (Phrases p in Enum.GetValues(typeof(Phrases)))
			{
				// 前処理を行い配列へ変換
				var vals = splitParams[(int)p].Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
											.Where(l => l[0] != '-' && l[0] != '/' && l[0] != '\\' && l[0] != '\'') // コメントと改行を除去する
											.Distinct(); // 単語の被りを除去する

				// l[0] in the filter is safe because RemoveEmptyEntries already dropped empty
				// lines; Distinct keeps first occurrences in file order.
				data.Words.Add(p, vals.ToArray());
			}

			return true;
		}

		/// <summary>
		/// 指定したファイルに記載されている情報を全件文字列で返します。
		/// </summary>
		/// <param name="filepath">指定するファイルパス</param>
		/// <param name="contents">ファイルの中身</param>
		/// <returns>実行結果</returns>
		public static bool ReadToEnd(string filepath, out string contents)
		{
			contents = string.Empty;

			byte[] fileBytes = null;

			try
			{
				fileBytes = File.ReadAllBytes(filepath);
			}
			catch
			{
				return false;
			}

			if (fileBytes == null)
			{
				return false;
			}

			// ReadJEnc detects the Japanese text encoding from the bytes and writes the decoded
			// text into contents.
			Hnx8.ReadJEnc.ReadJEnc.JP.GetEncoding(fileBytes, fileBytes.Length, out contents);

			return true;
		}

		/// <summary>
		/// XmlSerializeで指定したファイルを読み込み、デシリアライズします。
		/// </summary>
		/// <param name="filepath">Xmlファイルのパス</param>
		/// <param name="type">XmlにシリアライズするオブジェクトのType</param>
		/// <returns>デシリアライズしたオブジェクト</returns>
		public static object DeserializeXml(string filepath, Type type)
		{
			try
			{
				using (StreamReader sr = new StreamReader(filepath, new System.Text.UTF8Encoding(false)))
				{
					var serializer = new XmlSerializer(type);
					return serializer.Deserialize(sr);
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// XmlSerializeでXmlファイルにシリアライズします。
		/// </summary>
		/// <param name="filepath">シリアライズしたオブジェクトを書き込むパス</param>
		/// <param name="obj">シリアライズするオブジェクト</param>
		/// <returns></returns>
		public static bool SerializeXml(string filepath, object obj)
		{
			try
			{
				var dir = Path.GetDirectoryName(filepath);
				if (!Directory.Exists(dir))
				{
					Directory.CreateDirectory(dir);
				}

				// The file is overwritten, and the serializer uses the runtime type of obj.
				using (StreamWriter sr = new StreamWriter(filepath, false, new System.Text.UTF8Encoding(false)))
				{
					var serializer = new XmlSerializer(obj.GetType());
					serializer.Serialize(sr, obj);
				}

				return true;
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				return false;
			}
		}
	}
}
