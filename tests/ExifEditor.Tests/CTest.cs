/*
 * Tests that drive the program's forms and helper classes against copies of sample JPEGs taken
 * from the Data folder beside the test binaries. Each test makes its own random temp folder with
 * NewDir, copies fixtures into it with CopyJPG, then checks control text, return values or files
 * on disk. The static constructor calls CApp.Setup once, before any test runs. Some tests change
 * process-wide state, such as the support address, environment variables and saved settings, and
 * put parts of it back afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DllShare;
using DllExif;
using DllExifData;
using DllWallPaper;
using Xunit;

namespace ExifEditor.Tests
{
	public class CTest
	{
		static CTest()
		{
			CApp.Setup("Software\\RkApplicationSetting\\ExifEditor\\");
		}

		/// <summary>
		/// A random folder name keeps tests from sharing files.
		/// </summary>
		private static string NewDir()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(),Path.GetRandomFileName())).FullName;
		}

		/// <summary>
		/// Creates Dir first so nested targets such as Src+"/sub" work. File.Copy throws if the
		/// target already exists, so each Name must be new within Dir. The bytes come from the
		/// fixture whatever the extension, so "a.png" still holds JPEG data.
		/// </summary>
		private static string CopyJPG(string Dir,string Name,string Data = "mm.jpg")
		{
			Directory.CreateDirectory(Dir);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Data",Data),Path.Combine(Dir,Name));
			return Path.Combine(Dir,Name);
		}

		[Fact]
		public void 起動して前回のフォルダを表示する()
		{
			string Dir = NewDir();
			CopyJPG(Dir,"a.jpg");
			new CTreeViewBackupData(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)+"\\ExifEditor"){SelectDirFullPath = Dir}.SaveFile();
			using (CMainForm Form = new CMainForm())
			{
				Form.Show();
				// The title ends with the folder saved on the line above, which shows the last
				// selected folder is restored at startup.
				Assert.Equal("ExifEditor4    "+Dir,Form.Text);
				ListViewItem Item = Form.Controls.OfType<CFileView>().Single().Controls.OfType<ListView>().Single().Items[0];
				// The columns are the name, the capture time in Exif colon form, the maker and the
				// model from the fixture.
				Assert.Equal(new[]{"a.jpg","2023:10:04 12:34:56","TestMaker","TestCam"},Item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
				Form.Close();
			}
		}

		[Fact]
		public void JPGファイルの判定()
		{
			string Dir = NewDir();
			// The upper-case ".JPEG" name passes, the PNG-named copy of JPEG data fails, and a
			// missing file and null both give false.
			Assert.True(CFile.CheckJPGFile(CopyJPG(Dir,"a.JPEG")));
			Assert.False(CFile.CheckJPGFile(CopyJPG(Dir,"a.png")));
			Assert.False(CFile.CheckJPGFile(Dir+"/b.jpg") || CFile.CheckJPGFile(null));
		}

		[Fact]
		public void ヘルプメニュー()
		{
			CShareData ShareData = new CShareData("ExifEditor","4.29.4","2023/10/04",2013,"","",0,0,0);
			using (Cバージョン情報 Dlg = new Cバージョン情報(ShareData))
			{
				Assert.Contains("Copyright (C) 2013-2023",Dlg.Controls.OfType<Label>().Single().Text);
			}

			string Site = NewDir();
			string Address = CShareData.SupportWebAddress;
			CShareData.SupportWebAddress = new Uri(Site+"/").AbsoluteUri;
			// With no version.txt the check gives null. An equal version, even with a trailing
			// newline, gives false, and a higher one gives true.
			Assert.Null(CVersionCheckDlg.CheckNewVersion(ShareData));
			Directory.CreateDirectory(Site+"/ExifEditor");
			File.WriteAllText(Site+"/ExifEditor/version.txt","4.29.4\n");
			Assert.False(CVersionCheckDlg.CheckNewVersion(ShareData));
			File.WriteAllText(Site+"/ExifEditor/version.txt","4.30.0");
			Assert.True(CVersionCheckDlg.CheckNewVersion(ShareData));

			//stubs/xdg-openが開いたアドレスを記録する。
			Environment.SetEnvironmentVariable("XDG_OPEN_LOG",Site+"/open.log");
			// Puts the stub folder first on a ':'-separated PATH so the stub xdg-open runs and
			// logs each address. The sleeps give the launched process time to write.
			Environment.SetEnvironmentVariable("PATH",Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"../../../../../stubs"))+":"+Environment.GetEnvironmentVariable("PATH"));
			CShareData.SupportWebAddress = "http://127.0.0.1:1/";
			CVersionDlg.ViewManual();
			Thread.Sleep(500);
			CVersionDlg.ErrorReportReq(ShareData);
			Thread.Sleep(500);
			CShareData.SupportWebAddress = Address;
			Assert.Equal(new[]{"http://127.0.0.1:1/ExifEditor/manual.html","http://127.0.0.1:1/bugreport.html?app=ExifEditor&ver=4.29.4"},File.ReadAllLines(Site+"/open.log"));
		}

		[Fact]
		public void 設定を保存して読み直す()
		{
			using (CBaseSetDlg Dlg = new CBaseSetDlg())
			{
				Dlg.Show();
				Dlg.Controls.OfType<CheckBox>().Single().Checked = false;
				((Button)Dlg.AcceptButton).PerformClick();
			}
			CBaseSet.bAutoVersionCheck = true;
			CBaseSet.GetData(null);
			Assert.False(CBaseSet.bAutoVersionCheck);
			CBaseSet.bAutoVersionCheck = true;
			CBaseSet.SaveData();
		}

		[Theory]
		[InlineData("mm.jpg")]
		[InlineData("ii.jpg")]
		public void Exifを読み書きする(string Data)
		{
			string FileName = CopyJPG(NewDir(),"a.jpg",Data);
			// Code page 28591 maps each byte to one char, so the strings compare byte for byte.
			Encoding Latin1 = Encoding.GetEncoding(28591);
			string Org = Latin1.GetString(File.ReadAllBytes(FileName));
			CExif Exif = new CExif(FileName);
			Assert.Equal(new DateTime(2023,10,4,12,34,56),Exif.Get撮影日時());
			// The stored model "TestCam" plus NUL fills 8 bytes, so "TestCam2" with its terminator
			// needs 9 and is rejected. "Cam" is padded with NULs to the same length.
			Assert.False(Exif.SetText(CExif.機種,"TestCam2") || Exif.SetText(0x010E,"A"));
			Assert.True(Exif.Set撮影日時(new DateTime(2024,1,2,3,4,5)) && Exif.SetText(CExif.機種,"Cam"));
			Exif.Save();

			//書き込んだ値の他は1バイトも変わらない。
			Assert.Equal(Org.Replace("2023:10:04 12:34:56","2024:01:02 03:04:05").Replace("TestCam\0","Cam\0\0\0\0\0"),Latin1.GetString(File.ReadAllBytes(FileName)));

			// none.jpg has no Exif, so writes fail and the date is null.
			Exif = new CExif(CopyJPG(NewDir(),"b.jpg","none.jpg"));
			Assert.False(Exif.bExif || Exif.SetText(CExif.機種,"A"));
			Assert.Null(Exif.Get撮影日時());
		}

		[Fact]
		public void Exif編集ダイアログで書き込んで記録する()
		{
			string FileName = CopyJPG(NewDir(),"a.jpg");
			// Seven characters fit the 8-byte model slot.
			string Name = Path.GetRandomFileName().Substring(0,7);
			using (CExif編集Dlg Dlg = new CExif編集Dlg(FileName))
			{
				TextBox TB = Dlg.Controls.OfType<TextBox>().Single();
				// Month 13 makes Write return non-null and leaves the file unchanged.
				TB.Text = "2024/13/02 03:04:05";
				Assert.NotNull(Dlg.Write());
				Assert.Equal("2023:10:04 12:34:56",new CExif(FileName).GetText(CExif.撮影日時));

				TB.Text = "2024/01/02 03:04:05";
				ComboBox CB = Dlg.Controls.OfType<ComboBox>().Single();
				CB.Text = "TestCam2";
				Assert.NotNull(Dlg.Write());
				CB.Text = Name;
				Assert.Null(Dlg.Write());
			}
			Assert.Equal(Name,new CExif(FileName).GetText(CExif.機種));
			CCameraNameBackup.LoadFile();
			CTimeStampBackupData.LoadFile();
			Assert.Contains(Name,CCameraNameBackup.Names);
			// The backup keeps the original time in slash form.
			Assert.Equal("2023/10/04 12:34:56",CTimeStampBackupData.Get(FileName));
		}

		[Fact]
		public void 画像取込とフルオート整理()
		{
			string Src = NewDir();
			string Dest = NewDir();
			CopyJPG(Src,"a.jpg");
			// b.jpg has no Exif, so its 2020-01-02 write time picks the folder 2020_01_02.
			File.SetLastWriteTime(CopyJPG(Src+"/sub","b.jpg","none.jpg"),new DateTime(2020,1,2));
			CAutoSortSet Dlg = new CAutoSortSet(true,new CTreeViewBackupData(Dest));
			Assert.Equal("画像取込: 2枚, スキップ: 0枚",Dlg.Act(Src,Dest));
			Assert.Equal("取込元のフォルダがありません。",Dlg.Act(Src+"/x",Dest));
			Assert.True(File.Exists(Dest+"/2023_10_04/a.jpg") && File.Exists(Dest+"/2020_01_02/b.jpg") && File.Exists(Src+"/a.jpg"));

			CopyJPG(Src,"c.jpg","ii.jpg");
			File.Delete(Src+"/sub/b.jpg");
			// In this mode c.jpg is moved out of Src. a.jpg already has a copy in the destination,
			// so it counts as skipped and stays in Src.
			Dlg = new CAutoSortSet(false,new CTreeViewBackupData(Dest));
			Assert.Equal("フルオート整理: 1枚, スキップ: 1枚",Dlg.Act(Src,Dest));
			Assert.True(File.Exists(Dest+"/2023_10_04/c.jpg") && File.Exists(Src+"/a.jpg") && File.Exists(Src+"/c.jpg")==false);
		}

		[Fact]
		public void 壁紙は画面の大きさで画像が中央()
		{
			CWallPaperBackup.LoadFile(NewDir());
			using (Form Target = new Form())
			using (Bitmap Bmp = new Bitmap(CWallPaper.Create(CopyJPG(NewDir(),"a.jpg"),Target)))
			{
				Assert.Equal(Screen.FromControl(Target).Bounds.Size,Bmp.Size);
				// The middle of the top row is black around the image, while the centre comes from
				// the picture.
				Assert.Equal(Color.Black.ToArgb(),Bmp.GetPixel(Bmp.Width/2,0).ToArgb());
				Assert.True(Bmp.GetPixel(Bmp.Width/2,Bmp.Height/2).R>200);
			}
		}
	}
}
