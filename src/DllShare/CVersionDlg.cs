/*
 * Base about dialog, plus static helpers that open the online manual and the bug-report page for
 * the application.
 */
using System.Windows.Forms;

namespace DllShare
{
	public partial class CVersionDlg : Form
	{
		public CVersionDlg()
		{
			InitializeComponent();
		}

		protected void InitSet(CShareData ShareData)
		{
			Text = ShareData.AppName+"のバージョン情報";
			L_Info.Text = ShareData.AppName+"  Version "+ShareData.Version+"\n"+ShareData.ReleaseDate+"\n\nCopyright (C) "+ShareData.FirstYear+"-"+ShareData.ReleaseDate.Substring(0,4);
		}

		public static void ViewManual()
		{
			CFunction.ProcessStart(CShareData.SupportWebAddress+CApp.AppName+"/manual.html");
		}

		public static void ErrorReportReq(CShareData ShareData)
		{
			// Passes the name and version as the app and ver query parameters.
			CFunction.ProcessStart(CShareData.SupportWebAddress+"bugreport.html?app="+ShareData.AppName+"&ver="+ShareData.Version);
		}
	}
}
