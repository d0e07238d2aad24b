/*
 * Builds a screen-sized bitmap for the screen showing Target and saves it as WallPaper.bmp in the
 * wallpaper folder. ShowWallPaper takes the image, asking with a file dialog when none is given.
 * It remembers the image as the last one used and reports where the bitmap went.
 * CWallPaperBackup.LoadFile must have set the folder first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DllWallPaper
{
	//画像を画面の大きさに合わせ、黒地の中央に置いた壁紙を作る。(デスクトップへの設定はしない)
	public static class CWallPaper
	{
		public static void ShowWallPaper(IWin32Window Owner,Control Target,string ImageFile)
		{
			if (ImageFile==null)
			{
				using (OpenFileDialog Dlg = new OpenFileDialog{Filter = "画像|*.jpg;*.jpeg;*.png;*.bmp;*.gif"})
				{
					// The dialog opens in the folder of the previous image when there is one.
					if (CWallPaperBackup.LastFile!="") Dlg.InitialDirectory = Path.GetDirectoryName(CWallPaperBackup.LastFile);
					if (Dlg.ShowDialog(Owner)!=DialogResult.OK) return;

					ImageFile = Dlg.FileName;
				}
			}
			string FileName = Create(ImageFile,Target);
			CWallPaperBackup.LastFile = ImageFile;
			MessageBox.Show(Owner,"壁紙を保存しました。\n"+FileName,"壁紙作成");
		}

		public static string Create(string ImageFile,Control Target)
		{
			Size Size = Screen.FromControl(Target).Bounds.Size;
			using (Image Src = Image.FromFile(ImageFile))
			using (Bitmap Bmp = new Bitmap(Size.Width,Size.Height))
			using (Graphics G = Graphics.FromImage(Bmp))
			{
				// The smaller ratio makes the whole image fit, enlarging small images too. For
				// example, 4000x3000 on a 1920x1080 screen scales by 0.36, giving 1440x1080 drawn
				// at x 240, y 0.
				float Scale = Math.Min((float)Size.Width/Src.Width,(float)Size.Height/Src.Height);
				int Width = (int)(Src.Width*Scale);
				int Height = (int)(Src.Height*Scale);
				G.Clear(Color.Black);
				G.DrawImage(Src,(Size.Width-Width)/2,(Size.Height-Height)/2,Width,Height);

				string FileName = Path.Combine(CWallPaperBackup.Dir,"WallPaper.bmp");
				// The same file is overwritten on every call.
				Bmp.Save(FileName,ImageFormat.Bmp);
				return FileName;
			}
		}
	}
}
