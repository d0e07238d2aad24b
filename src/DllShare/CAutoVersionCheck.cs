/*
 * Runs the silent version check at most once per calendar day, tracked by a registry value, and
 * only while enabled in settings.
 */
using System;

namespace DllShare
{
	public static class CAutoVersionCheck
	{
		//起動時、1日1回だけ確認し、新しいバージョンがある時だけ知らせる。
		public static void Check(CShareData ShareData)
		{
			string Today = DateTime.Today.ToString("yyyyMMdd");
			if (CBaseSet.bAutoVersionCheck==false || CApp.GetRegString("VersionCheckDate","")==Today) return;

			// The date is recorded before checking, so a failed check is not retried the same day.
			CApp.SetRegString("VersionCheckDate",Today);
			CVersionCheckDlg.Check(ShareData,true);
		}
	}
}
