/*
 * User control pairing a lazily filled folder tree with a list of the selected folder's JPEGs, one
 * column per tag from CNormalViewTag. Setup must be called first: it stores the host callback and
 * the shared tree state, builds the drive roots, then walks down to the last selected folder.
 * Selecting a node stores its path in that state, refreshes the list and reports the path to the
 * host. Double-clicking a file opens the Exif editor and refreshes the list after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DllShare;
using DllExifData;

namespace DllExif
{
	//左にフォルダツリー、右に選択フォルダのJPEG一覧
	public partial class CFileView : UserControl
	{
		private IFileView FileView;
		private CTreeViewBackupData Data;

		public CFileView()
		{
			InitializeComponent();
		}

		public void Setup(IFileView _FileView,CTreeViewBackupData _Data)
		{
			FileView = _FileView;
			Data = _Data;

			TV_Dir.Nodes.Clear();
			foreach (string Drive in Directory.GetLogicalDrives())
			{
				AddNode(TV_Dir.Nodes,Drive);
			}

			//前回のフォルダを開いて選択する。
			if (Directory.Exists(Data.SelectDirFullPath)==false) return;

			// Ending both sides with exactly one separator makes the prefix test match whole
			// folder names, so C:\Photos2\ does not start with C:\Photos\.
			string Target = Data.SelectDirFullPath.TrimEnd(Path.DirectorySeparatorChar)+Path.DirectorySeparatorChar;
			TreeNodeCollection Nodes = TV_Dir.Nodes;
			TreeNode Select = null;
			// Each match descends: the node is filled, expanded and becomes the new search level,
			// and i = -1 restarts the scan at its first child. The loop ends when no node on the
			// current level is a prefix, leaving Select on the deepest match.
			for (int i = 0; i<Nodes.Count; i++)
			{
				if (Target.StartsWith(Nodes[i].Name.TrimEnd(Path.DirectorySeparatorChar)+Path.DirectorySeparatorChar))
				{
					Select = Nodes[i];
					Fill(Select);
					Select.Expand();
					Nodes = Select.Nodes;
					i = -1;
				}
			}
			TV_Dir.SelectedNode = Select;
		}

		private static void AddNode(TreeNodeCollection Nodes,string Dir)
		{
			string Name = Path.GetFileName(Dir);
			// The node key is the full path, and a drive root, whose file-name part is empty,
			// shows its full path as text. The empty child is a placeholder so the expand arrow
			// shows before the folder is read.
			Nodes.Add(Dir,Name=="" ? Dir : Name).Nodes.Add("");
		}

		//子フォルダは開く時に読む。
		private static void Fill(TreeNode Node)
		{
			// Only a node still holding just the placeholder is read, so re-expanding never
			// rescans; a folder that cannot be listed ends up with no children.
			if (Node.Nodes.Count!=1 || Node.Nodes[0].Name!="") return;

			Node.Nodes.Clear();
			try
			{
				foreach (string Dir in Directory.GetDirectories(Node.Name))
				{
					AddNode(Node.Nodes,Dir);
				}
			}
			catch (Exception)
			{
			}
		}

		private void TV_Dir_BeforeExpand(object sender,TreeViewCancelEventArgs e)
		{
			Fill(e.Node);
		}

		private void TV_Dir_AfterSelect(object sender,TreeViewEventArgs e)
		{
			// Storing the path here is what lets Setup reopen it later, once the state has been
			// saved.
			Data.SelectDirFullPath = e.Node.Name;
			ShowFiles();
			FileView.AddText(e.Node.Name);
		}

		private void ShowFiles()
		{
			LV_File.Items.Clear();
			// Columns are rebuilt on every refresh, so changes to CNormalViewTag.Tags appear
			// without recreating the control.
			LV_File.Columns.Clear();
			LV_File.Columns.Add("ファイル名",200);
			foreach (KeyValuePair<int,string> Tag in CNormalViewTag.Tags)
			{
				LV_File.Columns.Add(Tag.Value,150);
			}
			try
			{
				foreach (string FileName in Directory.GetFiles(Data.SelectDirFullPath))
				{
					if (CFile.CheckJPGFile(FileName)==false) continue;

					CExif Exif = new CExif(FileName);
					// The item key is the full path, which the double-click handler passes to the
					// editor.
					ListViewItem Item = LV_File.Items.Add(FileName,Path.GetFileName(FileName),"");
					foreach (KeyValuePair<int,string> Tag in CNormalViewTag.Tags)
					{
						Item.SubItems.Add(Exif.GetText(Tag.Key));
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void LV_File_DoubleClick(object sender,EventArgs e)
		{
			if (LV_File.SelectedItems.Count>0) Exif編集(LV_File.SelectedItems[0].Name);
		}

		public void Exif編集(string FileName)
		{
			using (CExif編集Dlg Dlg = new CExif編集Dlg(FileName))
			{
				if (Dlg.ShowDialog()==DialogResult.OK) ShowFiles();
			}
		}

		public void Act画像取込()
		{
			// The list is refreshed whatever the dialog returns, since files may have been copied
			// into the shown folder.
			using (CAutoSortSet AutoSortSet = new CAutoSortSet(true,Data))
			{
				AutoSortSet.ShowDialog();
			}
			ShowFiles();
		}

		public void ResizeReq(Size Diff)
		{
			// Grows or shrinks the control by the given width and height difference.
			Size += Diff;
		}
	}
}
