/*
 * Edits the capture time and camera model of one JPEG's Exif data in place. The constructor loads
 * the file through CExif and shows the current values, plus any original capture time recorded
 * earlier. OK calls Write, which validates, patches the bytes and saves. It then records the
 * pre-edit capture time and the camera name for later sessions. OK is disabled when no ASCII Exif
 * tags could be read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DllExifData;

namespace DllExif
{
	public partial class CExif編集Dlg : Form
	{
		/// <summary>
		/// This text-box format differs from the colon-separated Exif form used by CExif, so values
		/// are converted through DateTime rather than copied as text.
		/// </summary>
		private const string Format = "yyyy/MM/dd HH:mm:ss";

		private string FileName;
		private CExif Exif;
		private string Org撮影日時;

		public CExif編集Dlg(string _FileName)
		{
			InitializeComponent();

			FileName = _FileName;
			Exif = new CExif(FileName);
			L_File.Text = Path.GetFileName(FileName)+(Exif.bExif ? "" : "  (Exif情報がありません)");
			B_OK.Enabled = Exif.bExif;
			// Org撮影日時 keeps the value as first shown, or empty when the tag is missing or
			// unparsable, so that Write can back up what the file held before this edit.
			TB_撮影日時.Text = Org撮影日時 = Exif.Get撮影日時()?.ToString(Format,CultureInfo.InvariantCulture) ?? "";
			CB_カメラ名.Items.AddRange(CCameraNameBackup.Names.ToArray());
			CB_カメラ名.Text = Exif.GetText(CExif.機種);

			string Org = CTimeStampBackupData.Get(FileName);
			L_元の撮影日時.Text = "元の撮影日時: "+Org;
			// The restore label and button appear only when a backup exists for this exact path.
			L_元の撮影日時.Visible = B_元に戻す.Visible = Org!=null;
		}

		private void B_元に戻す_Click(object sender,EventArgs e)
		{
			TB_撮影日時.Text = CTimeStampBackupData.Get(FileName);
		}

		private void B_OK_Click(object sender,EventArgs e)
		{
			string Error = Write();
			if (Error==null)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Error,Text);
			}
		}

		//ファイルに書き込む。書き込めない時はその理由を返す。
		public string Write()
		{
			if (DateTime.TryParseExact(TB_撮影日時.Text,Format,CultureInfo.InvariantCulture,DateTimeStyles.None,out DateTime Date)==false)
			{
				return "撮影日時が正しくありません。("+Format+")";
			}
			if (Exif.Set撮影日時(Date)==false) return "このファイルには撮影日時を書き込めません。";
			// The model tag is only written when the text differs from what the file holds.
			if (CB_カメラ名.Text!=Exif.GetText(CExif.機種) && Exif.SetText(CExif.機種,CB_カメラ名.Text)==false)
			{
				return "カメラ名が長すぎます。";
			}

			// Saving happens only after both writes succeed. CTimeStampBackupData.Add keeps only
			// the first value per file, so repeated edits still point back to the earliest time.
			Exif.Save();
			CTimeStampBackupData.Add(FileName,Org撮影日時);
			CCameraNameBackup.Add(CB_カメラ名.Text);
			return null;
		}
	}
}
