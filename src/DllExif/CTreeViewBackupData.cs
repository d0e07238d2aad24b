/*
 * Holds the folder last selected in the tree and persists it as TreeView.txt in a data folder
 * given at construction. That folder also serves as the recommended destination for import and
 * sorting.
 */
using System.IO;

namespace DllExif
{
	//フォルダツリーの状態
	public class CTreeViewBackupData
	{
		private string Dir;

		public string SelectDirFullPath = "";

		public CTreeViewBackupData(string _Dir)
		{
			Dir = _Dir;
		}

		public static void LoadFile(ref CTreeViewBackupData Data)
		{
			// Loading replaces the instance through ref rather than updating it; when no file
			// exists, the caller's object is left as it was.
			string FileName = Path.Combine(Data.Dir,"TreeView.txt");
			if (File.Exists(FileName))
			{
				Data = new CTreeViewBackupData(Data.Dir){SelectDirFullPath = File.ReadAllText(FileName)};
			}
		}

		//取込・整理の保存先(壁紙フォルダもこの下)
		public string GetRecommendSaveDir()
		{
			// Created on demand so callers can write into it directly.
			Directory.CreateDirectory(Dir);
			return Dir;
		}

		public void SaveFile()
		{
			File.WriteAllText(Path.Combine(GetRecommendSaveDir(),"TreeView.txt"),SelectDirFullPath);
		}
	}
}
