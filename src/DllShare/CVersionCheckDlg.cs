/*
 * Compares the version published on the support site with the running version and, if newer,
 * offers to open the support page. The public Check reports every outcome. The silent form used at
 * startup speaks only when an update exists.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace DllShare
{
	public static class CVersionCheckDlg
	{
		//新しいバージョンが出ていればtrue、最新ならfalse、確認できなければnull
		public static bool? CheckNewVersion(CShareData ShareData)
		{
			try
			{
				using (WebClient Client = new WebClient())
				{
					// Network errors and unparsable text both reach the catch and give null.
					// Version compares part by part numerically, so a published 1.10 against a
					// running 1.9 gives true.
					string St = Client.DownloadString(CShareData.SupportWebAddress+ShareData.AppName+"/version.txt");
					return new Version(St.Trim())>new Version(ShareData.Version);
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static void Check(CShareData ShareData)
		{
			Check(ShareData,false);
		}

		internal static void Check(CShareData ShareData,bool bSilent)
		{
			bool? bNew = CheckNewVersion(ShareData);
			if (bNew==true)
			{
				if (MessageBox.Show("新しいバージョンが公開されています。\nサポートページを開きますか？",ShareData.AppName,MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					CFunction.ProcessStart(CShareData.SupportWebAddress);
				}
			}
			else if (bSilent==false)
			{
				// Without bSilent, null is reported as the version not being determined.
				MessageBox.Show(bNew==false ? "最新のバージョンです。" : "バージョンを確認できませんでした。",ShareData.AppName);
			}
		}
	}
}
