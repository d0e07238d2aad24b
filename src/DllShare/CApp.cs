/*
 * Holds the registry key path and the application name taken from its last segment. It offers
 * string values under that key in the current-user hive and the first command-line argument.
 */
using System;
using Microsoft.Win32;

namespace DllShare
{
	public static class CApp
	{
		public static string RegKey;
		public static string AppName;

		public static void Setup(string _RegKey)
		{
			RegKey = _RegKey.TrimEnd('\\');
			// Example: "Vendor\App\" loses its trailing backslash and yields "App".
			AppName = RegKey.Substring(RegKey.LastIndexOf('\\')+1);
		}

		public static string GetCommandLineFirst()
		{
			string[] Args = Environment.GetCommandLineArgs();
			// Index 0 is the program itself, so null means no argument was given.
			return Args.Length>1 ? Args[1] : null;
		}

		public static string GetRegString(string Name,string Default)
		{
			// CreateSubKey opens or creates the key, so reading works on a first run; a value that
			// is not a string comes back as null.
			using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RegKey))
			{
				return Key.GetValue(Name,Default) as string;
			}
		}

		public static void SetRegString(string Name,string Value)
		{
			using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RegKey))
			{
				Key.SetValue(Name,Value);
			}
		}
	}
}
