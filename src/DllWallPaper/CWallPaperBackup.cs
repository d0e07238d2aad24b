/*
 * Remembers the wallpaper output folder and the last image used, kept in LastFile.txt there;
 * LoadFile must run before Create or SaveFile.
 */
using System.IO;

namespace DllWallPaper
{
	//壁紙フォルダと最後に使った画像
	public static class CWallPaperBackup
	{
		public static string Dir;
		public static string LastFile = "";

		public static void LoadFile(string _Dir)
		{
			Dir = _Dir;
			Directory.CreateDirectory(Dir);
			string FileName = Path.Combine(Dir,"LastFile.txt");
			// A missing file means no previous image, so the file dialog gets no start folder.
			LastFile = File.Exists(FileName) ? File.ReadAllText(FileName) : "";
		}

		public static void SaveFile()
		{
			File.WriteAllText(Path.Combine(Dir,"LastFile.txt"),LastFile);
		}
	}
}
