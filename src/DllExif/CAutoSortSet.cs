/*
 * Copies (import mode) or moves (auto-sort mode) every .jpg/.jpeg file under a source folder tree
 * into per-date folders beneath a destination. The date is the Exif capture time, or the file's
 * last write time when that is missing. The constructor fixes the mode and pre-fills both folders
 * from the shared tree state. The run button passes the two text boxes to Act and shows the
 * summary it returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DllShare;
using DllExifData;

namespace DllExif
{
	//画像取込(コピー)とフルオート整理(移動)：取込元のJPEGを保存先\撮影日\へ
	public partial class CAutoSortSet : Form
	{
		private bool b取込;

		public CAutoSortSet(bool _b取込,CTreeViewBackupData Data)
		{
			InitializeComponent();

			b取込 = _b取込;
			Text = b取込 ? "画像取込" : "フルオート整理";
			// In import mode the source box starts empty for the user to fill; in sort mode it
			// starts at the folder currently selected in the tree.
			if (b取込==false) TB_取込元.Text = Data.SelectDirFullPath;
			TB_保存先.Text = Data.GetRecommendSaveDir();
		}

		private void B_参照_Click(object sender,EventArgs e)
		{
			// One handler serves both browse buttons: the sender decides which text box gives the
			// starting folder and receives the choice.
			TextBox TB = sender==B_取込元参照 ? TB_取込元 : TB_保存先;
			using (FolderBrowserDialog Dlg = new FolderBrowserDialog{SelectedPath = TB.Text})
			{
				if (Dlg.ShowDialog(this)==DialogResult.OK) TB.Text = Dlg.SelectedPath;
			}
		}

		private void B_実行_Click(object sender,EventArgs e)
		{
			MessageBox.Show(Act(TB_取込元.Text,TB_保存先.Text),Text);
		}

		public string Act(string 取込元,string 保存先)
		{
			if (Directory.Exists(取込元)==false) return "取込元のフォルダがありません。";

			int Count = 0;
			int Skip = 0;
			foreach (string FileName in Directory.GetFiles(取込元,"*",SearchOption.AllDirectories))
			{
				if (CFile.CheckJPGFile(FileName)==false) continue;

				DateTime Date = new CExif(FileName).Get撮影日時() ?? File.GetLastWriteTime(FileName);
				// The folder name is the zero-padded year, month and day joined by underscores.
				string Dir = Path.Combine(保存先,Date.ToString("yyyy_MM_dd"));
				string Dest = Path.Combine(Dir,Path.GetFileName(FileName));
				// An existing file of the same name is never overwritten: it counts as skipped and
				// the source file stays where it was.
				if (File.Exists(Dest))
				{
					Skip++;
					continue;
				}
				// CreateDirectory does nothing for an existing folder, and it runs only for files
				// that will really be transferred.
				Directory.CreateDirectory(Dir);
				if (b取込)
				{
					File.Copy(FileName,Dest);
				}
				else
				{
					File.Move(FileName,Dest);
				}
				Count++;
			}
			return Text+": "+Count+"枚, スキップ: "+Skip+"枚";
		}
	}
}
