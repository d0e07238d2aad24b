/*
 * Keeps the camera names entered in the Exif editor, offered as combo-box choices, in
 * CameraName.txt.
 */
using System.Collections.Generic;

namespace DllExifData
{
	//Exif編集で入力したカメラ名
	public static class CCameraNameBackup
	{
		public static List<string> Names = new List<string>();

		public static void LoadFile()
		{
			Names = new List<string>(CDataFile.Load("CameraName.txt"));
		}

		public static void Add(string Name)
		{
			// Empty and duplicate names are ignored; otherwise the whole list is rewritten to the
			// file.
			if (Name=="" || Names.Contains(Name)) return;

			Names.Add(Name);
			CDataFile.Save("CameraName.txt",Names);
		}
	}
}
