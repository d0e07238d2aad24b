/*
 * Loads the list-view column tags from NormalViewTag.txt. Each line holds a hexadecimal tag
 * number, a space and a column title; a default file with three tags is written when none exists.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DllExifData
{
	//ファイル一覧の列に表示するExifタグ
	public static class CNormalViewTag
	{
		public static List<KeyValuePair<int,string>> Tags = new List<KeyValuePair<int,string>>();

		public static void LoadFile()
		{
			if (File.Exists(CDataFile.GetPath("NormalViewTag.txt"))==false)
			{
				CDataFile.Save("NormalViewTag.txt",new string[]{"0x9003 撮影日時","0x010F メーカー","0x0110 機種"});
			}
			Tags.Clear();
			foreach (string Line in CDataFile.Load("NormalViewTag.txt"))
			{
				// Splitting at the first space lets titles contain spaces, and lines without a
				// space are skipped. Convert.ToInt32 with base 16 accepts the 0x prefix.
				string[] Part = Line.Split(new char[]{' '},2);
				if (Part.Length==2) Tags.Add(new KeyValuePair<int,string>(Convert.ToInt32(Part[0],16),Part[1]));
			}
		}
	}
}
