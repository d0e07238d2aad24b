/*
 * Holds the automatic version-check setting and stores it in the registry as "1" or "0".
 */
namespace DllShare
{
	public static class CBaseSet
	{
		public static bool bAutoVersionCheck = true;

		public static void GetData(CShareData ShareData)
		{
			// A missing value defaults to on; any stored value other than "1" means off.
			bAutoVersionCheck = CApp.GetRegString("AutoVersionCheck","1")=="1";
		}

		public static void SaveData()
		{
			CApp.SetRegString("AutoVersionCheck",bAutoVersionCheck ? "1" : "0");
		}
	}
}
