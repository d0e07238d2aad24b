using System.Drawing;
using System.Windows.Forms;

namespace DllExif
{
	partial class CExif編集Dlg
	{
		private Label L_File;
		private TextBox TB_撮影日時;
		private ComboBox CB_カメラ名;
		private Label L_元の撮影日時;
		private Button B_元に戻す;
		private Button B_OK;

		private void InitializeComponent()
		{
			L_File = new Label{Location = new Point(12,12),Size = new Size(360,20)};
			TB_撮影日時 = new TextBox{Location = new Point(90,40),Size = new Size(180,20)};
			CB_カメラ名 = new ComboBox{Location = new Point(90,70),Size = new Size(180,20)};
			L_元の撮影日時 = new Label{Location = new Point(12,100),Size = new Size(260,20)};
			B_元に戻す = new Button{Location = new Point(282,96),Size = new Size(90,23),Text = "元に戻す"};
			B_OK = new Button{Location = new Point(216,130),Size = new Size(75,23),Text = "OK"};
			Button B_Cancel = new Button{Location = new Point(297,130),Size = new Size(75,23),Text = "キャンセル",DialogResult = DialogResult.Cancel};
			B_元に戻す.Click += B_元に戻す_Click;
			B_OK.Click += B_OK_Click;
			Controls.AddRange(new Control[]{L_File,new Label{Location = new Point(12,43),AutoSize = true,Text = "撮影日時"},TB_撮影日時,new Label{Location = new Point(12,73),AutoSize = true,Text = "カメラ名"},CB_カメラ名,L_元の撮影日時,B_元に戻す,B_OK,B_Cancel});
			AcceptButton = B_OK;
			CancelButton = B_Cancel;
			ClientSize = new Size(384,165);
			AutoScaleDimensions = new SizeF(6F,12F);
			AutoScaleMode = AutoScaleMode.Font;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Exif編集";
		}
	}
}
