using System.Drawing;
using System.Windows.Forms;

namespace DllExif
{
	partial class CAutoSortSet
	{
		private TextBox TB_取込元;
		private TextBox TB_保存先;
		private Button B_取込元参照;

		private void InitializeComponent()
		{
			TB_取込元 = new TextBox{Location = new Point(70,12),Size = new Size(300,20)};
			TB_保存先 = new TextBox{Location = new Point(70,42),Size = new Size(300,20)};
			B_取込元参照 = new Button{Location = new Point(376,10),Size = new Size(60,23),Text = "参照"};
			Button B_保存先参照 = new Button{Location = new Point(376,40),Size = new Size(60,23),Text = "参照"};
			Button B_実行 = new Button{Location = new Point(280,76),Size = new Size(75,23),Text = "実行"};
			Button B_閉じる = new Button{Location = new Point(361,76),Size = new Size(75,23),Text = "閉じる",DialogResult = DialogResult.Cancel};
			B_取込元参照.Click += B_参照_Click;
			B_保存先参照.Click += B_参照_Click;
			B_実行.Click += B_実行_Click;
			Controls.AddRange(new Control[]{new Label{Location = new Point(12,15),AutoSize = true,Text = "取込元"},TB_取込元,B_取込元参照,new Label{Location = new Point(12,45),AutoSize = true,Text = "保存先"},TB_保存先,B_保存先参照,B_実行,B_閉じる});
			CancelButton = B_閉じる;
			ClientSize = new Size(448,111);
			AutoScaleDimensions = new SizeF(6F,12F);
			AutoScaleMode = AutoScaleMode.Font;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
		}
	}
}
