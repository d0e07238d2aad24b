/*
 * Settings dialog that shows the version-check flag and, on OK, stores the checkbox state and
 * writes it to the registry.
 */
using System;
using System.Windows.Forms;

namespace DllShare
{
	public partial class CBaseSetDlg : Form
	{
		public CBaseSetDlg()
		{
			InitializeComponent();

			CB_AutoVersionCheck.Checked = CBaseSet.bAutoVersionCheck;
		}

		private void B_OK_Click(object sender,EventArgs e)
		{
			CBaseSet.bAutoVersionCheck = CB_AutoVersionCheck.Checked;
			CBaseSet.SaveData();
		}
	}
}
