/*
 * Maps file paths to the capture time they had before their first edit, stored as tab-separated
 * lines in TimeStampBackup.txt.
 */
using System.Collections.Generic;
using System.Linq;

namespace DllExifData
{
	//Exif編集で変更したファイルの元の撮影日時(最初の変更時だけ記録する)
	public static class CTimeStampBackupData
	{
		private static Dictionary<string,string> Data = new Dictionary<string,string>();

		public static void LoadFile()
		{
			Data.Clear();
			foreach (string Line in CDataFile.Load("TimeStampBackup.txt"))
			{
				string[] Part = Line.Split('\t');
				// When loading, a later line for the same path overwrites an earlier one.
				Data[Part[0]] = Part[1];
			}
		}

		public static string Get(string FileName)
		{
			return Data.TryGetValue(FileName,out string St) ? St : null;
		}

		public static void Add(string FileName,string 撮影日時)
		{
			// Only the first Add per path counts, so the saved value stays the pre-edit time
			// across several edits; each new entry rewrites the whole file.
			if (Data.ContainsKey(FileName)) return;

			Data[FileName] = 撮影日時;
			CDataFile.Save("TimeStampBackup.txt",Data.Select(x => x.Key+"\t"+x.Value));
		}
	}
}
