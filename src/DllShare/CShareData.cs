/*
 * Carries the application's name, version, release date and first year for the about and update
 * dialogs, plus the support site address from app settings. OpenCheck stops a second instance by
 * holding a byte-range lock on a per-application file in the temp folder for as long as the
 * process runs.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace DllShare
{
	public class CShareData
	{
		public static string SupportWebAddress = ConfigurationManager.AppSettings["SupportWebAddress"] ?? "http://YOUR_SUPPORT_SITE/";

		public string AppName;
		public string Version;
		public string ReleaseDate;
		public int FirstYear;

		//起動中はロックしておく。(Monoでは名前付きMutexがプロセス間で共有されない)
		private static FileStream LockFile;

		public CShareData(string _AppName,string _Version,string _ReleaseDate,int _FirstYear,string ProductCode,string RegistrationID,int Num1,int Num2,int Num3)
		{
			AppName = _AppName;
			Version = _Version;
			ReleaseDate = _ReleaseDate;
			FirstYear = _FirstYear;
		}

		public void OpenCheck()
		{
			// A second call in the same process returns at once, leaving the existing lock in
			// place.
			if (LockFile!=null) return;
			try
			{
				LockFile = new FileStream(Path.Combine(Path.GetTempPath(),AppName+".lock"),FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
				// Locking the first byte throws IOException when another process already holds it;
				// the user is told and the program exits.
				LockFile.Lock(0,1);
			}
			catch (IOException)
			{
				MessageBox.Show("既に起動しています。",AppName);
				Environment.Exit(0);
			}
		}
	}
}
