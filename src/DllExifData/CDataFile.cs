/*
 * Reads and writes line-based text files in a folder named after CApp.AppName under the user's
 * Documents folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DllShare;

namespace DllExifData
{
	//データフォルダ(マイドキュメント\ExifEditor)のテキストファイル
	internal static class CDataFile
	{
		internal static string GetPath(string Name)
		{
			// CApp.Setup must run first, since AppName gives the folder name; the folder is
			// created on each call.
			string Dir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)+"\\"+CApp.AppName;
			Directory.CreateDirectory(Dir);
			return Path.Combine(Dir,Name);
		}

		internal static string[] Load(string Name)
		{
			string FileName = GetPath(Name);
			// A missing file reads as an empty array, so a first run needs no special case.
			return File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0];
		}

		internal static void Save(string Name,IEnumerable<string> Lines)
		{
			File.WriteAllLines(GetPath(Name),Lines);
		}
	}
}
