using System.Drawing;
using System.Windows.Forms;

namespace DllShare
{
	partial class CVersionDlg
	{
		protected PictureBox PB_Icon;
		private Label L_Info;
		private Button B_OK;

		private void InitializeComponent()
		{
			PB_Icon = new PictureBox{Location = new Point(12,12),Size = new Size(64,64),SizeMode = PictureBoxSizeMode.Zoom};
			L_Info = new Label{Location = new Point(90,12),Size = new Size(256,70)};
			B_OK = new Button{Location = new Point(271,92),Size = new Size(75,23),Text = "OK",DialogResult = DialogResult.OK};
			Controls.AddRange(new Control[]{PB_Icon,L_Info,B_OK});
			AcceptButton = B_OK;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
		}
	}
}
