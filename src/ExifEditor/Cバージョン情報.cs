/*
 * Version dialog built on CVersionDlg, plus the factory for the shared application data that the
 * main form uses.
 */
using DllShare;

namespace ExifEditor
{
	public partial class Cバージョン情報 : CVersionDlg
	{
		internal static CShareData GetShareData()
		{
			return new CShareData("ExifEditor", "4.29.4", "2023/10/04", 2013, "YOUR_PRODUCT_CODE" , "YOUR_REGISTRATION_ID", 30 ,1250 ,1000);
		}

		public Cバージョン情報(CShareData _ShareData)
		{
			InitializeComponent();

			InitSet(_ShareData);
		}
	}
}
