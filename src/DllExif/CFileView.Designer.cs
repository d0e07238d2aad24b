using System.Drawing;
using System.Windows.Forms;

namespace DllExif
{
	partial class CFileView
	{
		private TreeView TV_Dir;
		private ListView LV_File;

		private void InitializeComponent()
		{
			//上端はメイン画面のボタンの場所
			TV_Dir = new TreeView{Location = new Point(3,32),Size = new Size(250,622),Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left,HideSelection = false,Sorted = true};
			LV_File = new ListView{Location = new Point(259,32),Size = new Size(740,622),Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,View = View.Details,Sorting = SortOrder.Ascending,FullRowSelect = true,MultiSelect = false};
			TV_Dir.BeforeExpand += TV_Dir_BeforeExpand;
			TV_Dir.AfterSelect += TV_Dir_AfterSelect;
			LV_File.DoubleClick += LV_File_DoubleClick;
			Controls.AddRange(new Control[]{TV_Dir,LV_File});
			Size = new Size(1002,657);
		}
	}
}
