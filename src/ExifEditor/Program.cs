/*
 * Entry point: enables visual styles, calls CApp.Setup with the application's settings key path,
 * then runs the main form.
 */
using System;
using System.Windows.Forms;
using DllShare;

namespace ExifEditor
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();

			//必ず初期化すること。
			CApp.Setup("Software\\RkApplicationSetting\\ExifEditor\\");

			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new CMainForm());
		}
	}
}
