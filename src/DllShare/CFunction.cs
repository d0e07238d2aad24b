/*
 * Opens a file or URL with the system's default handler, showing any failure in a message box
 * instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DllShare
{
	public static class CFunction
	{
		public static void ProcessStart(string File)
		{
			try
			{
				//Linux版MonoのUseShellExecuteはURLを開けないため、xdg-openに渡す。
				if (Environment.OSVersion.Platform==PlatformID.Unix)
				{
					// Quoting keeps a path with spaces as one argument to xdg-open.
					Process.Start(new ProcessStartInfo("xdg-open","\""+File+"\""){UseShellExecute = false});
				}
				else
				{
					Process.Start(new ProcessStartInfo(File){UseShellExecute = true});
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message+"\n"+File,"ProcessStart");
			}
		}
	}
}
