/*
 * Treats a path as JPEG only when the file exists and its extension is .jpg or .jpeg in any letter
 * case; the content is not examined.
 */
using System.IO;

namespace DllShare
{
	public static class CFile
	{
		public static bool CheckJPGFile(string FileName)
		{
			if (File.Exists(FileName)==false) return false;
			string Ext = Path.GetExtension(FileName).ToLower();
			return Ext==".jpg" || Ext==".jpeg";
		}
	}
}
