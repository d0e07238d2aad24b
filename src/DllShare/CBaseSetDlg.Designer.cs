using System.Drawing;
using System.Windows.Forms;

namespace DllShare
{
	partial class CBaseSetDlg
	{
		private CheckBox CB_AutoVersionCheck;
		private Button B_OK;
		private Button B_Cancel;

		private void InitializeComponent()
		{
			CB_AutoVersionCheck = new CheckBox{Location = new Point(12,12),Size = new Size(260,24),Text = "起動時に新しいバージョンを確認する"};
			B_OK = new Button{Location = new Point(116,48),Size = new Size(75,23),Text = "OK",DialogResult = DialogResult.OK};
			B_Cancel = new Button{Location = new Point(197,48),Size = new Size(75,23),Text = "キャンセル",DialogResult = DialogResult.Cancel};
			B_OK.Click += B_OK_Click;
			Controls.AddRange(new Control[]{CB_AutoVersionCheck,B_OK,B_Cancel});
			AcceptButton = B_OK;
			CancelButton = B_Cancel;
			ClientSize = new Size(284,83);
			AutoScaleDimensions = new SizeF(6F,12F);
			AutoScaleMode = AutoScaleMode.Font;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "設定";
		}
	}
}
