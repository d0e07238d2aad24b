/*
 * Main window that hosts the file view and sends menu and button commands to dialogs and helper
 * libraries. Load restores saved tree, settings and backup state, then sets up FileView with this
 * form as its IFileView host. Shown opens a JPG given on the command line in the Exif editor.
 * Resize shifts the view and the two buttons by the size change, and closing saves the wallpaper
 * backup and the tree state.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using DllShare;
using DllExif;
using DllExifData;
using DllWallPaper;

namespace ExifEditor
{
	public partial class CMainForm : Form ,IFileView
	{
		internal CShareData ShareData;

		/// <summary>
		/// Tree state is kept in an ExifEditor folder under the user's Documents folder; Load can
		/// replace this instance through LoadFile's ref parameter.
		/// </summary>
		internal CTreeViewBackupData TreeViewData = new CTreeViewBackupData(Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments)+"\\ExifEditor");

		internal string InitOpenFile;
	
		private bool Init;
		private Size OldClientSize;
	
		public CMainForm()
		{
			InitializeComponent();

			InitOpenFile = CApp.GetCommandLineFirst();
		}

		private void CMainForm_Load(object sender, EventArgs e)
		{
			ShareData = Cバージョン情報.GetShareData();
			
			//一重起動チェック
			ShareData.OpenCheck();

			CTreeViewBackupData.LoadFile(ref TreeViewData);

			//最初に読み込んだファイルのパスを木に選択して反映させる。
			string Dir = Path.GetDirectoryName(InitOpenFile);
			// Only a folder that can be derived changes the tree selection; for example, a start
			// file C:\Photos\a.jpg selects C:\Photos.
			if (string.IsNullOrEmpty(Dir)==false)
			{
				TreeViewData.SelectDirFullPath = Dir;
			}
			
			CBaseSet.GetData(ShareData);
			
			CCameraNameBackup.LoadFile();
			CNormalViewTag.LoadFile();
			CTimeStampBackupData.LoadFile();
			
			FileView.Setup(this,TreeViewData);
			
			// Baseline for Resize, which works on size differences rather than absolute sizes.
			OldClientSize = ClientSize;
			

			CAutoVersionCheck.Check(ShareData);

			CWallPaperBackup.LoadFile(TreeViewData.GetRecommendSaveDir()+"\\壁紙");

			//リサイズを可能にする。(ウィンドウサイズが正しくない時の再表示でのリサイズ防止)
			Init = true;

		}

		private void CMainForm_Shown(object sender, EventArgs e)
		{
			// Runs on Shown, after Load has set up FileView, and only for a path that CheckJPGFile
			// accepts.
			if (CFile.CheckJPGFile(InitOpenFile))
			{
				FileView.Exif編集(InitOpenFile);
			}
		}

		private void アプリケーションの終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CMainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			CWallPaperBackup.SaveFile();

			TreeViewData.SaveFile();
		}

		private void 画像取込IToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FileView.Act画像取込();
		}

		private void フルオート整理OToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (CAutoSortSet AutoSortSet = new CAutoSortSet(false,TreeViewData))
			{
				AutoSortSet.ShowDialog();
			}

			// Set up again so the view picks up any change the dialog made to TreeViewData.
			FileView.Setup(this,TreeViewData);
		}

		private void 壁紙作成WToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CWallPaper.ShowWallPaper(this,this,null);
		}

		private void 設定SToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (CBaseSetDlg BaseSetDlg = new CBaseSetDlg())
			{
				BaseSetDlg.ShowDialog();
			}
		}

		private void サポートページToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CFunction.ProcessStart(CShareData.SupportWebAddress);
		}

		private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (Cバージョン情報 Dlg = new Cバージョン情報(ShareData))
			{
				Dlg.ShowDialog();
			}
		}

		private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionDlg.ViewManual();
		}

		private void B_取説_Click(object sender, EventArgs e)
		{
			CVersionDlg.ViewManual();
		}

		private void B_サポート_Click(object sender, EventArgs e)
		{
			CFunction.ProcessStart(CShareData.SupportWebAddress);
		}

		private void バージョンアップチェックToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionCheckDlg.Check(ShareData);
		}

		private void 不具合報告ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CVersionDlg.ErrorReportReq(ShareData);
		}

		private void CMainForm_Resize(object sender, EventArgs e)
		{
			// Init blocks resizes that fire before Load finishes. A zero client size, as when
			// minimized, is skipped so that OldClientSize never becomes zero.
			if (Init && ClientSize!=new Size(0,0))
			{
				// Widening from 1008 to 1108 gives a Diff of (100, 0), so both buttons move 100 px
				// right and keep their distance from the right edge.
				Size Diff = ClientSize-OldClientSize;

				FileView.ResizeReq(Diff);
				
				B_取説.Location = new(B_取説.Location.X+Diff.Width,B_取説.Location.Y);
				B_サポート.Location = new(B_サポート.Location.X + Diff.Width, B_サポート.Location.Y);
				
				OldClientSize = ClientSize;
			}
		}

		public void AddText(string St)
		{
			Text = "ExifEditor4    " + St;
		}
	}
}
