namespace ExifEditor
{
	partial class CMainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMainForm));
			this.B_サポート = new System.Windows.Forms.Button();
			this.B_取説 = new System.Windows.Forms.Button();
			this.FileView = new DllExif.CFileView();
			this.MS_Menu = new System.Windows.Forms.MenuStrip();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.アプリケーションの終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.画像取込IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.フルオート整理OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.壁紙作成WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.サポートページToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョンアップチェックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.不具合報告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MS_Menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// B_サポート
			// 
			this.B_サポート.Location = new System.Drawing.Point(929, 30);
			this.B_サポート.Name = "B_サポート";
			this.B_サポート.Size = new System.Drawing.Size(67, 23);
			this.B_サポート.TabIndex = 21;
			this.B_サポート.TabStop = false;
			this.B_サポート.Text = "サポート";
			this.B_サポート.UseVisualStyleBackColor = true;
			this.B_サポート.Click += new System.EventHandler(this.B_サポート_Click);
			// 
			// B_取説
			// 
			this.B_取説.Location = new System.Drawing.Point(856, 30);
			this.B_取説.Name = "B_取説";
			this.B_取説.Size = new System.Drawing.Size(67, 23);
			this.B_取説.TabIndex = 1;
			this.B_取説.TabStop = false;
			this.B_取説.Text = "取説";
			this.B_取説.UseVisualStyleBackColor = true;
			this.B_取説.Click += new System.EventHandler(this.B_取説_Click);
			// 
			// FileView
			// 
			this.FileView.Location = new System.Drawing.Point(0, 25);
			this.FileView.Name = "FileView";
			this.FileView.Size = new System.Drawing.Size(1002, 657);
			this.FileView.TabIndex = 1;
			// 
			// MS_Menu
			// 
			this.MS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルToolStripMenuItem,
			this.画像取込IToolStripMenuItem,
			this.フルオート整理OToolStripMenuItem,
			this.壁紙作成WToolStripMenuItem,
			this.設定SToolStripMenuItem,
			this.ヘルプHToolStripMenuItem});
			this.MS_Menu.Location = new System.Drawing.Point(0, 0);
			this.MS_Menu.Name = "MS_Menu";
			this.MS_Menu.Size = new System.Drawing.Size(1008, 24);
			this.MS_Menu.TabIndex = 22;
			this.MS_Menu.Text = "menuStrip1";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.アプリケーションの終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// アプリケーションの終了ToolStripMenuItem
			// 
			this.アプリケーションの終了ToolStripMenuItem.Name = "アプリケーションの終了ToolStripMenuItem";
			this.アプリケーションの終了ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.アプリケーションの終了ToolStripMenuItem.Text = "アプリケーションの終了";
			this.アプリケーションの終了ToolStripMenuItem.Click += new System.EventHandler(this.アプリケーションの終了ToolStripMenuItem_Click);
			// 
			// 画像取込IToolStripMenuItem
			// 
			this.画像取込IToolStripMenuItem.Name = "画像取込IToolStripMenuItem";
			this.画像取込IToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.画像取込IToolStripMenuItem.Text = "画像取込(&I)";
			this.画像取込IToolStripMenuItem.Click += new System.EventHandler(this.画像取込IToolStripMenuItem_Click);
			// 
			// フルオート整理OToolStripMenuItem
			// 
			this.フルオート整理OToolStripMenuItem.Name = "フルオート整理OToolStripMenuItem";
			this.フルオート整理OToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
			this.フルオート整理OToolStripMenuItem.Text = "フルオート整理(&O)";
			this.フルオート整理OToolStripMenuItem.Click += new System.EventHandler(this.フルオート整理OToolStripMenuItem_Click);
			// 
			// 壁紙作成WToolStripMenuItem
			// 
			this.壁紙作成WToolStripMenuItem.Name = "壁紙作成WToolStripMenuItem";
			this.壁紙作成WToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
			this.壁紙作成WToolStripMenuItem.Text = "壁紙作成（&W)";
			this.壁紙作成WToolStripMenuItem.Click += new System.EventHandler(this.壁紙作成WToolStripMenuItem_Click);
			// 
			// 設定SToolStripMenuItem
			// 
			this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
			this.設定SToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.設定SToolStripMenuItem.Text = "設定(&S)";
			this.設定SToolStripMenuItem.Click += new System.EventHandler(this.設定SToolStripMenuItem_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.バージョン情報ToolStripMenuItem,
			this.取扱説明書ToolStripMenuItem,
			this.toolStripMenuItem1,
			this.サポートページToolStripMenuItem,
			this.バージョンアップチェックToolStripMenuItem,
			this.不具合報告ToolStripMenuItem});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			this.取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.取扱説明書ToolStripMenuItem.Text = "取扱説明書";
			this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
			// 
			// サポートページToolStripMenuItem
			// 
			this.サポートページToolStripMenuItem.Name = "サポートページToolStripMenuItem";
			this.サポートページToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.サポートページToolStripMenuItem.Text = "サポートページ";
			this.サポートページToolStripMenuItem.Click += new System.EventHandler(this.サポートページToolStripMenuItem_Click);
			// 
			// バージョンアップチェックToolStripMenuItem
			// 
			this.バージョンアップチェックToolStripMenuItem.Name = "バージョンアップチェックToolStripMenuItem";
			this.バージョンアップチェックToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.バージョンアップチェックToolStripMenuItem.Text = "バージョンアップチェック";
			this.バージョンアップチェックToolStripMenuItem.Click += new System.EventHandler(this.バージョンアップチェックToolStripMenuItem_Click);
			// 
			// 不具合報告ToolStripMenuItem
			// 
			this.不具合報告ToolStripMenuItem.Name = "不具合報告ToolStripMenuItem";
			this.不具合報告ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.不具合報告ToolStripMenuItem.Text = "不具合報告";
			this.不具合報告ToolStripMenuItem.Click += new System.EventHandler(this.不具合報告ToolStripMenuItem_Click);
			// 
			// CMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 676);
			this.Controls.Add(this.B_サポート);
			this.Controls.Add(this.B_取説);
			this.Controls.Add(this.FileView);
			this.Controls.Add(this.MS_Menu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MS_Menu;
			this.MinimumSize = new System.Drawing.Size(1000, 714);
			this.Name = "CMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ExifEditor4";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CMainForm_FormClosing);
			this.Load += new System.EventHandler(this.CMainForm_Load);
			this.Shown += new System.EventHandler(this.CMainForm_Shown);
			this.Resize += new System.EventHandler(this.CMainForm_Resize);
			this.MS_Menu.ResumeLayout(false);
			this.MS_Menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Button B_サポート;
		private System.Windows.Forms.Button B_取説;
		private DllExif.CFileView FileView;
		private System.Windows.Forms.MenuStrip MS_Menu;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem アプリケーションの終了ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 画像取込IToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem フルオート整理OToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 壁紙作成WToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem サポートページToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョンアップチェックToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 不具合報告ToolStripMenuItem;
	}
}
