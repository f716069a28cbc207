namespace MainMenu
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripMenuItem ScanFolder;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rebootToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logOffToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shutdownToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem естьЛиИнтернетToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem получитьПолныйПутьКФайлу;
		private System.Windows.Forms.ToolStripMenuItem SpecMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem myKomp;
		private System.Windows.Forms.ToolStripMenuItem myUSBFolder;
		public System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripMenuItem cDDVDToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutTool;
		public System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.ToolStripMenuItem mnuShow;
		private System.Windows.Forms.ToolStripMenuItem mnuHide;
		private System.Windows.Forms.ToolStripMenuItem ExitMainMenu;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripMenuItem ПапкаНазначения;
		private System.Windows.Forms.ToolStripMenuItem сравнитьMD5;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.aboutTool = new System.Windows.Forms.ToolStripMenuItem();
			this.cDDVDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuShow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHide = new System.Windows.Forms.ToolStripMenuItem();
			this.SpecMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.получитьПолныйПутьКФайлу = new System.Windows.Forms.ToolStripMenuItem();
			this.сравнитьMD5 = new System.Windows.Forms.ToolStripMenuItem();
			this.естьЛиИнтернетToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ПапкаНазначения = new System.Windows.Forms.ToolStripMenuItem();
			this.myUSBFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.myKomp = new System.Windows.Forms.ToolStripMenuItem();
			this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shutdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ScanFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripTextBox1,
			this.aboutTool,
			this.cDDVDToolStripMenuItem,
			this.mnuShow,
			this.mnuHide,
			this.SpecMenu,
			this.toolStripMenuItem1,
			this.ПапкаНазначения,
			this.myUSBFolder,
			this.myKomp,
			this.ScanFolder,
			this.toolStripSeparator2,
			this.toolStripMenuItem2,
			this.toolStripSeparator1,
			this.ExitMainMenu});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(221, 325);
			this.contextMenuStrip1.Text = "主菜单";
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(100, 21);
			// 
			// aboutTool
			// 
			this.aboutTool.Image = ((System.Drawing.Image)(resources.GetObject("aboutTool.Image")));
			this.aboutTool.Name = "aboutTool";
			this.aboutTool.Size = new System.Drawing.Size(220, 22);
			this.aboutTool.Text = "关于";
			this.aboutTool.Click += new System.EventHandler(this.AboutToolClick);
			// 
			// cDDVDToolStripMenuItem
			// 
			this.cDDVDToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cDDVDToolStripMenuItem.Image")));
			this.cDDVDToolStripMenuItem.Name = "cDDVDToolStripMenuItem";
			this.cDDVDToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.cDDVDToolStripMenuItem.Text = "CD-DVD";
			this.cDDVDToolStripMenuItem.Click += new System.EventHandler(this.CDDVDToolStripMenuItemClick);
			// 
			// mnuShow
			// 
			this.mnuShow.Image = ((System.Drawing.Image)(resources.GetObject("mnuShow.Image")));
			this.mnuShow.Name = "mnuShow";
			this.mnuShow.Size = new System.Drawing.Size(220, 22);
			this.mnuShow.Text = "橱窗";
			this.mnuShow.Click += new System.EventHandler(this.MnuShowClick);
			// 
			// mnuHide
			// 
			this.mnuHide.Image = ((System.Drawing.Image)(resources.GetObject("mnuHide.Image")));
			this.mnuHide.Name = "mnuHide";
			this.mnuHide.Size = new System.Drawing.Size(220, 22);
			this.mnuHide.Text = "隐藏窗口";
			this.mnuHide.Click += new System.EventHandler(this.MnuHideClick);
			// 
			// SpecMenu
			// 
			this.SpecMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.получитьПолныйПутьКФайлу,
			this.сравнитьMD5,
			this.естьЛиИнтернетToolStripMenuItem});
			this.SpecMenu.Name = "SpecMenu";
			this.SpecMenu.Size = new System.Drawing.Size(220, 22);
			this.SpecMenu.Text = "附加功能";
			// 
			// получитьПолныйПутьКФайлу
			// 
			this.получитьПолныйПутьКФайлу.Name = "получитьПолныйПутьКФайлу";
			this.получитьПолныйПутьКФайлу.Size = new System.Drawing.Size(246, 22);
			this.получитьПолныйПутьКФайлу.Text = "获取该文件的完整路径";
			this.получитьПолныйПутьКФайлу.ToolTipText = "Получить полный путь к файлу \r\nи поместить его в буфер обмена\r\n(Clipboard)";
			this.получитьПолныйПутьКФайлу.Click += new System.EventHandler(this.ПолучитьПолныйПутьКФайлуClick);
			// 
			// сравнитьMD5
			// 
			this.сравнитьMD5.Name = "сравнитьMD5";
			this.сравнитьMD5.Size = new System.Drawing.Size(246, 22);
			this.сравнитьMD5.Text = "比较MD5";
			this.сравнитьMD5.Click += new System.EventHandler(this.сравнитьMD5_Click);
			// 
			// естьЛиИнтернетToolStripMenuItem
			// 
			this.естьЛиИнтернетToolStripMenuItem.Name = "естьЛиИнтернетToolStripMenuItem";
			this.естьЛиИнтернетToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.естьЛиИнтернетToolStripMenuItem.Text = "是否上网吗？";
			this.естьЛиИнтернетToolStripMenuItem.Click += new System.EventHandler(this.ЕстьЛиИнтернетToolStripMenuItemClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
			this.toolStripMenuItem1.Text = "日历";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1Click);
			// 
			// ПапкаНазначения
			// 
			this.ПапкаНазначения.Image = ((System.Drawing.Image)(resources.GetObject("ПапкаНазначения.Image")));
			this.ПапкаНазначения.Name = "ПапкаНазначения";
			this.ПапкаНазначения.Size = new System.Drawing.Size(220, 22);
			this.ПапкаНазначения.Text = "目标文件夹";
			this.ПапкаНазначения.Click += new System.EventHandler(this.ПапкаНазначения_Click);
			// 
			// myUSBFolder
			// 
			this.myUSBFolder.Image = ((System.Drawing.Image)(resources.GetObject("myUSBFolder.Image")));
			this.myUSBFolder.Name = "myUSBFolder";
			this.myUSBFolder.Size = new System.Drawing.Size(220, 22);
			this.myUSBFolder.Text = "目标USB驱动器";
			this.myUSBFolder.Click += new System.EventHandler(this.MyUSBFolderClick);
			// 
			// myKomp
			// 
			this.myKomp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.logOffToolStripMenuItem,
			this.rebootToolStripMenuItem,
			this.shutdownToolStripMenuItem,
			this.lockToolStripMenuItem});
			this.myKomp.Image = ((System.Drawing.Image)(resources.GetObject("myKomp.Image")));
			this.myKomp.Name = "myKomp";
			this.myKomp.Size = new System.Drawing.Size(220, 22);
			this.myKomp.Text = "我的电脑";
			this.myKomp.Click += new System.EventHandler(this.MyKompClick);
			// 
			// logOffToolStripMenuItem
			// 
			this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
			this.logOffToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.logOffToolStripMenuItem.Text = "注销";
			this.logOffToolStripMenuItem.Click += new System.EventHandler(this.LogOffToolStripMenuItemClick);
			// 
			// rebootToolStripMenuItem
			// 
			this.rebootToolStripMenuItem.Name = "rebootToolStripMenuItem";
			this.rebootToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.rebootToolStripMenuItem.Text = "重启";
			this.rebootToolStripMenuItem.Click += new System.EventHandler(this.RebootToolStripMenuItemClick);
			// 
			// shutdownToolStripMenuItem
			// 
			this.shutdownToolStripMenuItem.Name = "shutdownToolStripMenuItem";
			this.shutdownToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.shutdownToolStripMenuItem.Text = "关机";
			this.shutdownToolStripMenuItem.Click += new System.EventHandler(this.ShutdownToolStripMenuItemClick);
			// 
			// lockToolStripMenuItem
			// 
			this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
			this.lockToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.lockToolStripMenuItem.Text = "锁定";
			this.lockToolStripMenuItem.Click += new System.EventHandler(this.LockToolStripMenuItemClick);
			// 
			// ScanFolder
			// 
			this.ScanFolder.Name = "ScanFolder";
			this.ScanFolder.Size = new System.Drawing.Size(220, 22);
			this.ScanFolder.Text = "浏览";
			this.ScanFolder.Click += new System.EventHandler(this.ScanFolderClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
			this.toolStripMenuItem2.Text = "清理闪存";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
			// 
			// ExitMainMenu
			// 
			this.ExitMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("ExitMainMenu.Image")));
			this.ExitMainMenu.Name = "ExitMainMenu";
			this.ExitMainMenu.Size = new System.Drawing.Size(220, 22);
			this.ExitMainMenu.Text = "退出";
			this.ExitMainMenu.Click += new System.EventHandler(this.ExitMainMenuClick);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1MouseClick);
			this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1MouseMove);
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(2, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(48, 48);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox6.TabIndex = 5;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.PictureBox6Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(51, 49);
			this.Controls.Add(this.pictureBox6);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MainMenu";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.Click += new System.EventHandler(this.MainFormClick);
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
