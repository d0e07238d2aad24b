/*
 * Finds the Exif APP1 segment within the first 128 KB of a JPEG and indexes the ASCII-typed tags
 * of IFD0 and the Exif sub-IFD by their byte positions. Callers read or overwrite those strings
 * inside the buffer. Edits never change any length, so Save can write the buffer back over the
 * same leading bytes of the file. Parsing that runs past the buffer is stopped by the catch,
 * keeping any tags indexed so far; bExif is false only when none were found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DllExifData
{
	//JPEGのExif(APP1)のASCIIタグを読み書きする。
	public class CExif
	{
		public const int 撮影日時 = 0x9003;
		public const int 機種 = 0x0110;
		private const string Format = "yyyy:MM:dd HH:mm:ss";

		private string FileName;
		private byte[] Data;
		private bool bLittle;

		//タグ番号→{位置,バイト数}
		private Dictionary<int,int[]> Tags = new Dictionary<int,int[]>();

		public CExif(string _FileName)
		{
			FileName = _FileName;
			//APP1は64KB以下でファイルの先頭付近にある。
			using (FileStream Stream = File.OpenRead(FileName))
			{
				Data = new byte[Math.Min(Stream.Length,0x20000)];
				Stream.Read(Data,0,Data.Length);
			}
			try
			{
				// Walks the JPEG markers after the start-of-image marker. Each segment is FF, a
				// marker byte, then a 2-byte length that counts itself, so the next marker lies
				// 2+length further on. The walk stops at start-of-scan (FF DA) or at a byte other
				// than FF. bLittle is still false here, so lengths are read big-endian as JPEG
				// requires.
				for (int Pos = 2; Data[Pos]==0xFF && Data[Pos+1]!=0xDA; Pos += 2+Get(Pos+2,2))
				{
					if (Data[Pos+1]==0xE1 && Encoding.ASCII.GetString(Data,Pos+4,4)=="Exif")
					{
						// The TIFF header follows the 2-byte marker, the 2-byte length and the
						// 6-byte Exif identifier, and every IFD offset counts from it. A
						// byte-order mark of 'I' selects little-endian, anything else big-endian.
						// The 4 bytes at offset 4 give the position of IFD0.
						int Tiff = Pos+10;
						bLittle = Data[Tiff]=='I';
						ReadIFD(Tiff,Tiff+Get(Tiff+4,4));
						break;
					}
				}
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		public bool bExif => Tags.Count>0;

		private int Get(int Pos,int Size)
		{
			int Value = 0;
			for (int i = 0; i<Size; i++)
			{
				// Example: bytes 12 34 with Size 2 give 0x3412 little-endian and 0x1234
				// big-endian.
				Value |= Data[Pos+i]<<8*(bLittle ? i : Size-1-i);
			}
			return Value;
		}

		private void ReadIFD(int Tiff,int Pos)
		{
			// Each 12-byte entry holds tag (2), type (2), count (4) and a value or offset (4). Tag
			// 0x8769 points to the Exif sub-IFD, which is read recursively with offsets still
			// relative to the TIFF header. Only type 2 (ASCII) entries are indexed, and a count of
			// 4 or less is stored inline in the entry.
			for (int i = 0; i<Get(Pos,2); i++)
			{
				int Entry = Pos+2+i*12;
				int Tag = Get(Entry,2);
				int Count = Get(Entry+4,4);
				if (Tag==0x8769)
				{
					ReadIFD(Tiff,Tiff+Get(Entry+8,4));
				}
				else if (Get(Entry+2,2)==2)
				{
					Tags[Tag] = new int[]{Count<=4 ? Entry+8 : Tiff+Get(Entry+8,4),Count};
				}
			}
		}

		public string GetText(int Tag)
		{
			if (Tags.TryGetValue(Tag,out int[] Place)==false) return "";
			// Trailing NULs and spaces are dropped, so a 20-byte date field comes back as its 19
			// characters.
			return Encoding.ASCII.GetString(Data,Place[0],Place[1]).TrimEnd('\0',' ');
		}

		public DateTime? Get撮影日時()
		{
			if (DateTime.TryParseExact(GetText(撮影日時),Format,CultureInfo.InvariantCulture,DateTimeStyles.None,out DateTime Date)) return Date;
			return null;
		}

		//タグのバイト数の中に収まる時だけ書き込む。(NULで埋める)
		public bool SetText(int Tag,string Text)
		{
			byte[] Bytes = Encoding.ASCII.GetBytes(Text);
			// The text must be strictly shorter than the field, so at least one NUL remains. A
			// 19-character date fits a 20-byte field; 20 characters would not.
			if (Tags.TryGetValue(Tag,out int[] Place)==false || Bytes.Length>=Place[1]) return false;

			Array.Clear(Data,Place[0],Place[1]);
			Bytes.CopyTo(Data,Place[0]);
			return true;
		}

		public bool Set撮影日時(DateTime Date)
		{
			string Text = Date.ToString(Format,CultureInfo.InvariantCulture);
			if (SetText(撮影日時,Text)==false) return false;

			// Tags 0x0132 and 0x9004 are updated where present, but their results are ignored, so
			// success depends on 0x9003 alone.
			SetText(0x0132,Text);
			SetText(0x9004,Text);
			return true;
		}

		//読み込んだ先頭部分だけを書き戻す。(画像データはそのまま)
		public void Save()
		{
			// FileMode.Open without truncation overwrites only the leading bytes and leaves the
			// rest of the file as it was.
			using (FileStream Stream = new FileStream(FileName,FileMode.Open,FileAccess.Write))
			{
				Stream.Write(Data,0,Data.Length);
			}
		}
	}
}
