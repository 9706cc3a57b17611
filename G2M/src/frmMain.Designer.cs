using System;

namespace G2M
{
	partial class frmMain : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components = null;
			// メモ : 以下のプロシージャは Windows フォーム デザイナで必要です
			// Windows フォーム デザイナを使用して変更できます。 
			// コード エディタを使って変更しないでください。


		[System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private extern static IntPtr FindWindow(string lpszClass, string lpszWindow);
		[System.Runtime.InteropServices.DllImport("User32.Dll")]
		private extern static int IsWindowVisible(IntPtr hWnd);
		[System.Runtime.InteropServices.DllImport("User32.dll")]
		private extern static int SetForegroundWindow(IntPtr hWnd);

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.PictureBox picTitle;
		private System.Windows.Forms.LinkLabel lnkHP;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.Label lblWarningGBWisNOTinstalled;
		private System.Windows.Forms.LinkLabel lnkGBWdownload;
		private System.Windows.Forms.GroupBox grpSelectBlogWriter;
		private System.Windows.Forms.Button cmdBlogCheck;
		private System.Windows.Forms.TextBox txtSelectBlogWriterGBWPathEXE;
		private System.Windows.Forms.Label lblSelectBlogWriterGBWPath;
		private System.Windows.Forms.Button cmdSelectBlogWriterGBWSearchEXE;
		private System.Windows.Forms.PictureBox picArrow1;
		private System.Windows.Forms.GroupBox grpBlogCheck;
		private System.Windows.Forms.NumericUpDown nudBlogCheckStartWaitingTime;
		private System.Windows.Forms.Label lblBlogCheckStartWaitingTime;
		private System.Windows.Forms.NumericUpDown nudBlogCheckRefreshWaitingTime;
		private System.Windows.Forms.Label lblBlogCheckRefreshWaitingTime;
		private System.Windows.Forms.GroupBox grpBlogCheckAdvOption;
		private System.Windows.Forms.Label lblBlogCheckInfo;
		private System.Windows.Forms.PictureBox picArrow2;
		private System.Windows.Forms.GroupBox grpLogList;
		private System.Windows.Forms.ListView lvwLogList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label lblIfGBWfail;
		private System.Windows.Forms.TextBox txtLogListBlogTitle;
		private System.Windows.Forms.Label lblLogListURL;
		private System.Windows.Forms.LinkLabel lnkLogListURL;
		private System.Windows.Forms.Label lblLogListBlogTitle;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.PictureBox picArrow3;
		private System.Windows.Forms.GroupBox grpMToutput;
		private System.Windows.Forms.Button cmdMToutputBrowse;
		private System.Windows.Forms.TextBox txtMToutputFilename;
		private System.Windows.Forms.Label lblMToutput;
		private System.Windows.Forms.Button cmdMToutputStart;
		private System.Windows.Forms.SaveFileDialog saveFileDialogMT;
		private System.Windows.Forms.ProgressBar pgbMToutputStatus;
		private System.Windows.Forms.Label lblMToutputStatus;
		private System.Windows.Forms.Label lblSelectBlogWriterGBWIfNotFound;

		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.picTitle = new System.Windows.Forms.PictureBox();
			this.lnkHP = new System.Windows.Forms.LinkLabel();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.lblWarningGBWisNOTinstalled = new System.Windows.Forms.Label();
			this.lnkGBWdownload = new System.Windows.Forms.LinkLabel();
			this.grpSelectBlogWriter = new System.Windows.Forms.GroupBox();
			this.cmdSelectBlogWriterGBWSearchEXE = new System.Windows.Forms.Button();
			this.txtSelectBlogWriterGBWPathEXE = new System.Windows.Forms.TextBox();
			this.lblSelectBlogWriterGBWPath = new System.Windows.Forms.Label();
			this.cmdBlogCheck = new System.Windows.Forms.Button();
			this.picArrow1 = new System.Windows.Forms.PictureBox();
			this.grpBlogCheck = new System.Windows.Forms.GroupBox();
			this.lblBlogCheckInfo = new System.Windows.Forms.Label();
			this.grpBlogCheckAdvOption = new System.Windows.Forms.GroupBox();
			this.nudBlogCheckRefreshWaitingTime = new System.Windows.Forms.NumericUpDown();
			this.lblBlogCheckStartWaitingTime = new System.Windows.Forms.Label();
			this.lblBlogCheckRefreshWaitingTime = new System.Windows.Forms.Label();
			this.nudBlogCheckStartWaitingTime = new System.Windows.Forms.NumericUpDown();
			this.picArrow2 = new System.Windows.Forms.PictureBox();
			this.grpLogList = new System.Windows.Forms.GroupBox();
			this.lblLogListURL = new System.Windows.Forms.Label();
			this.lnkLogListURL = new System.Windows.Forms.LinkLabel();
			this.lblLogListBlogTitle = new System.Windows.Forms.Label();
			this.txtLogListBlogTitle = new System.Windows.Forms.TextBox();
			this.lvwLogList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.lblIfGBWfail = new System.Windows.Forms.Label();
			this.picArrow3 = new System.Windows.Forms.PictureBox();
			this.grpMToutput = new System.Windows.Forms.GroupBox();
			this.pgbMToutputStatus = new System.Windows.Forms.ProgressBar();
			this.lblMToutputStatus = new System.Windows.Forms.Label();
			this.cmdMToutputStart = new System.Windows.Forms.Button();
			this.cmdMToutputBrowse = new System.Windows.Forms.Button();
			this.txtMToutputFilename = new System.Windows.Forms.TextBox();
			this.lblMToutput = new System.Windows.Forms.Label();
			this.saveFileDialogMT = new System.Windows.Forms.SaveFileDialog();
			this.lblSelectBlogWriterGBWIfNotFound = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			this.grpSelectBlogWriter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picArrow1)).BeginInit();
			this.grpBlogCheck.SuspendLayout();
			this.grpBlogCheckAdvOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBlogCheckRefreshWaitingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBlogCheckStartWaitingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picArrow2)).BeginInit();
			this.grpLogList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picArrow3)).BeginInit();
			this.grpMToutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// picTitle
			// 
			this.picTitle.Image = (System.Drawing.Image)(resources.GetObject("picTitle.Image"));
			this.picTitle.Location = new System.Drawing.Point(12, 50);
			this.picTitle.Name = "picTitle";
			this.picTitle.Size = new System.Drawing.Size(150, 100);
			this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picTitle.TabIndex = 26;
			this.picTitle.TabStop = false;
			// 
			// lnkHP
			// 
			this.lnkHP.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lnkHP.AutoSize = true;
			this.lnkHP.LinkArea = new System.Windows.Forms.LinkArea(0, 36);
			this.lnkHP.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkHP.LinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkHP.Location = new System.Drawing.Point(480, 11);
			this.lnkHP.Name = "lnkHP";
			this.lnkHP.Size = new System.Drawing.Size(206, 29);
			this.lnkHP.TabIndex = 7;
			this.lnkHP.TabStop = true;
			this.lnkHP.Text = "http://tool.maker1.example/blogmove/\r\nヘルプもこちら";
			this.lnkHP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lnkHP.UseCompatibleTextRendering = true;
			this.lnkHP.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkHP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHP_LinkClicked);
			// 
			// picIcon
			// 
			this.picIcon.Image = (System.Drawing.Image)(resources.GetObject("picIcon.Image"));
			this.picIcon.Location = new System.Drawing.Point(12, 12);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 24;
			this.picIcon.TabStop = false;
			// 
			// picLogo
			// 
			this.picLogo.Image = (System.Drawing.Image)(resources.GetObject("picLogo.Image"));
			this.picLogo.Location = new System.Drawing.Point(50, 17);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(175, 23);
			this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLogo.TabIndex = 23;
			this.picLogo.TabStop = false;
			// 
			// lblWarningGBWisNOTinstalled
			// 
			this.lblWarningGBWisNOTinstalled.AutoSize = true;
			this.lblWarningGBWisNOTinstalled.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblWarningGBWisNOTinstalled.ForeColor = System.Drawing.Color.Blue;
			this.lblWarningGBWisNOTinstalled.Location = new System.Drawing.Point(12, 153);
			this.lblWarningGBWisNOTinstalled.Name = "lblWarningGBWisNOTinstalled";
			this.lblWarningGBWisNOTinstalled.Size = new System.Drawing.Size(116, 84);
			this.lblWarningGBWisNOTinstalled.TabIndex = 4;
			this.lblWarningGBWisNOTinstalled.Text = "\r\ngoo ブログライターを\r\nインストールして下さい。\r\ngoo ブログライターは、\r\ngoo RSSリーダーに\r\n付属しています。\r\n\r\n";
			// 
			// lnkGBWdownload
			// 
			this.lnkGBWdownload.AutoSize = true;
			this.lnkGBWdownload.LinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkGBWdownload.Location = new System.Drawing.Point(12, 237);
			this.lnkGBWdownload.Name = "lnkGBWdownload";
			this.lnkGBWdownload.Size = new System.Drawing.Size(97, 12);
			this.lnkGBWdownload.TabIndex = 5;
			this.lnkGBWdownload.TabStop = true;
			this.lnkGBWdownload.Text = "ダウンロードサイトへ";
			this.lnkGBWdownload.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkGBWdownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGBWdownload_LinkClicked);
			// 
			// grpSelectBlogWriter
			// 
			this.grpSelectBlogWriter.Controls.Add(this.lblSelectBlogWriterGBWIfNotFound);
			this.grpSelectBlogWriter.Controls.Add(this.cmdSelectBlogWriterGBWSearchEXE);
			this.grpSelectBlogWriter.Controls.Add(this.txtSelectBlogWriterGBWPathEXE);
			this.grpSelectBlogWriter.Controls.Add(this.lblSelectBlogWriterGBWPath);
			this.grpSelectBlogWriter.Location = new System.Drawing.Point(168, 50);
			this.grpSelectBlogWriter.Name = "grpSelectBlogWriter";
			this.grpSelectBlogWriter.Size = new System.Drawing.Size(518, 59);
			this.grpSelectBlogWriter.TabIndex = 0;
			this.grpSelectBlogWriter.TabStop = false;
			this.grpSelectBlogWriter.Text = "goo ブログライターの選択";
			// 
			// cmdSelectBlogWriterGBWSearchEXE
			// 
			this.cmdSelectBlogWriterGBWSearchEXE.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cmdSelectBlogWriterGBWSearchEXE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdSelectBlogWriterGBWSearchEXE.Location = new System.Drawing.Point(437, 30);
			this.cmdSelectBlogWriterGBWSearchEXE.Name = "cmdSelectBlogWriterGBWSearchEXE";
			this.cmdSelectBlogWriterGBWSearchEXE.Size = new System.Drawing.Size(75, 23);
			this.cmdSelectBlogWriterGBWSearchEXE.TabIndex = 2;
			this.cmdSelectBlogWriterGBWSearchEXE.Text = "再検索(&R)";
			this.cmdSelectBlogWriterGBWSearchEXE.UseVisualStyleBackColor = true;
			this.cmdSelectBlogWriterGBWSearchEXE.Click += new System.EventHandler(this.cmdSelectBlogWriterGBWSearchEXE_Click);
			// 
			// txtSelectBlogWriterGBWPathEXE
			// 
			this.txtSelectBlogWriterGBWPathEXE.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtSelectBlogWriterGBWPathEXE.Location = new System.Drawing.Point(8, 32);
			this.txtSelectBlogWriterGBWPathEXE.Name = "txtSelectBlogWriterGBWPathEXE";
			this.txtSelectBlogWriterGBWPathEXE.Size = new System.Drawing.Size(423, 19);
			this.txtSelectBlogWriterGBWPathEXE.TabIndex = 1;
			this.txtSelectBlogWriterGBWPathEXE.TextChanged += new System.EventHandler(this.txtSelectBlogWriterGBWPathEXE_TextChanged);
			// 
			// lblSelectBlogWriterGBWPath
			// 
			this.lblSelectBlogWriterGBWPath.AutoSize = true;
			this.lblSelectBlogWriterGBWPath.Location = new System.Drawing.Point(6, 15);
			this.lblSelectBlogWriterGBWPath.Name = "lblSelectBlogWriterGBWPath";
			this.lblSelectBlogWriterGBWPath.Size = new System.Drawing.Size(197, 12);
			this.lblSelectBlogWriterGBWPath.TabIndex = 0;
			this.lblSelectBlogWriterGBWPath.Text = "goo ブログライターの実行ファイルの場所: ";
			// 
			// cmdBlogCheck
			// 
			this.cmdBlogCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdBlogCheck.Location = new System.Drawing.Point(6, 18);
			this.cmdBlogCheck.Name = "cmdBlogCheck";
			this.cmdBlogCheck.Size = new System.Drawing.Size(128, 23);
			this.cmdBlogCheck.TabIndex = 0;
			this.cmdBlogCheck.Text = "記事一覧の更新(&C)";
			this.cmdBlogCheck.UseVisualStyleBackColor = true;
			this.cmdBlogCheck.Click += new System.EventHandler(this.cmdBlogCheck_Click);
			// 
			// picArrow1
			// 
			this.picArrow1.Image = (System.Drawing.Image)(resources.GetObject("picArrow1.Image"));
			this.picArrow1.Location = new System.Drawing.Point(188, 115);
			this.picArrow1.Name = "picArrow1";
			this.picArrow1.Size = new System.Drawing.Size(9, 19);
			this.picArrow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picArrow1.TabIndex = 27;
			this.picArrow1.TabStop = false;
			// 
			// grpBlogCheck
			// 
			this.grpBlogCheck.Controls.Add(this.lblBlogCheckInfo);
			this.grpBlogCheck.Controls.Add(this.grpBlogCheckAdvOption);
			this.grpBlogCheck.Controls.Add(this.cmdBlogCheck);
			this.grpBlogCheck.Location = new System.Drawing.Point(168, 140);
			this.grpBlogCheck.Name = "grpBlogCheck";
			this.grpBlogCheck.Size = new System.Drawing.Size(518, 121);
			this.grpBlogCheck.TabIndex = 1;
			this.grpBlogCheck.TabStop = false;
			this.grpBlogCheck.Text = "記事一覧の更新";
			// 
			// lblBlogCheckInfo
			// 
			this.lblBlogCheckInfo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblBlogCheckInfo.AutoSize = true;
			this.lblBlogCheckInfo.Location = new System.Drawing.Point(222, 32);
			this.lblBlogCheckInfo.Name = "lblBlogCheckInfo";
			this.lblBlogCheckInfo.Size = new System.Drawing.Size(290, 12);
			this.lblBlogCheckInfo.TabIndex = 1;
			this.lblBlogCheckInfo.Text = "上級オプションについて詳しくはオンラインヘルプをご覧ください。";
			// 
			// grpBlogCheckAdvOption
			// 
			this.grpBlogCheckAdvOption.Controls.Add(this.nudBlogCheckRefreshWaitingTime);
			this.grpBlogCheckAdvOption.Controls.Add(this.lblBlogCheckStartWaitingTime);
			this.grpBlogCheckAdvOption.Controls.Add(this.lblBlogCheckRefreshWaitingTime);
			this.grpBlogCheckAdvOption.Controls.Add(this.nudBlogCheckStartWaitingTime);
			this.grpBlogCheckAdvOption.Location = new System.Drawing.Point(6, 47);
			this.grpBlogCheckAdvOption.Name = "grpBlogCheckAdvOption";
			this.grpBlogCheckAdvOption.Size = new System.Drawing.Size(506, 68);
			this.grpBlogCheckAdvOption.TabIndex = 2;
			this.grpBlogCheckAdvOption.TabStop = false;
			this.grpBlogCheckAdvOption.Text = "上級オプション";
			// 
			// nudBlogCheckRefreshWaitingTime
			// 
			this.nudBlogCheckRefreshWaitingTime.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.nudBlogCheckRefreshWaitingTime.Location = new System.Drawing.Point(312, 43);
			this.nudBlogCheckRefreshWaitingTime.Maximum = new decimal(new int[] {600000, 0, 0, 0});
			this.nudBlogCheckRefreshWaitingTime.Name = "nudBlogCheckRefreshWaitingTime";
			this.nudBlogCheckRefreshWaitingTime.Size = new System.Drawing.Size(188, 19);
			this.nudBlogCheckRefreshWaitingTime.TabIndex = 3;
			this.nudBlogCheckRefreshWaitingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudBlogCheckRefreshWaitingTime.Value = new decimal(new int[] {3000, 0, 0, 0});
			// 
			// lblBlogCheckStartWaitingTime
			// 
			this.lblBlogCheckStartWaitingTime.AutoSize = true;
			this.lblBlogCheckStartWaitingTime.Location = new System.Drawing.Point(96, 20);
			this.lblBlogCheckStartWaitingTime.Name = "lblBlogCheckStartWaitingTime";
			this.lblBlogCheckStartWaitingTime.Size = new System.Drawing.Size(210, 12);
			this.lblBlogCheckStartWaitingTime.TabIndex = 0;
			this.lblBlogCheckStartWaitingTime.Text = "起動後、操作開始までの遅延時間(ミリ秒):";
			this.lblBlogCheckStartWaitingTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblBlogCheckRefreshWaitingTime
			// 
			this.lblBlogCheckRefreshWaitingTime.AutoSize = true;
			this.lblBlogCheckRefreshWaitingTime.Location = new System.Drawing.Point(6, 45);
			this.lblBlogCheckRefreshWaitingTime.Name = "lblBlogCheckRefreshWaitingTime";
			this.lblBlogCheckRefreshWaitingTime.Size = new System.Drawing.Size(300, 12);
			this.lblBlogCheckRefreshWaitingTime.TabIndex = 2;
			this.lblBlogCheckRefreshWaitingTime.Text = "[記事一覧の更新]操作開始後、終了までの遅延時間(ミリ秒):";
			this.lblBlogCheckRefreshWaitingTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudBlogCheckStartWaitingTime
			// 
			this.nudBlogCheckStartWaitingTime.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.nudBlogCheckStartWaitingTime.Location = new System.Drawing.Point(312, 18);
			this.nudBlogCheckStartWaitingTime.Maximum = new decimal(new int[] {600000, 0, 0, 0});
			this.nudBlogCheckStartWaitingTime.Name = "nudBlogCheckStartWaitingTime";
			this.nudBlogCheckStartWaitingTime.Size = new System.Drawing.Size(188, 19);
			this.nudBlogCheckStartWaitingTime.TabIndex = 1;
			this.nudBlogCheckStartWaitingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudBlogCheckStartWaitingTime.Value = new decimal(new int[] {10000, 0, 0, 0});
			// 
			// picArrow2
			// 
			this.picArrow2.Image = (System.Drawing.Image)(resources.GetObject("picArrow2.Image"));
			this.picArrow2.Location = new System.Drawing.Point(188, 267);
			this.picArrow2.Name = "picArrow2";
			this.picArrow2.Size = new System.Drawing.Size(9, 19);
			this.picArrow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picArrow2.TabIndex = 27;
			this.picArrow2.TabStop = false;
			// 
			// grpLogList
			// 
			this.grpLogList.Controls.Add(this.lblLogListURL);
			this.grpLogList.Controls.Add(this.lnkLogListURL);
			this.grpLogList.Controls.Add(this.lblLogListBlogTitle);
			this.grpLogList.Controls.Add(this.txtLogListBlogTitle);
			this.grpLogList.Controls.Add(this.lvwLogList);
			this.grpLogList.Location = new System.Drawing.Point(168, 292);
			this.grpLogList.Name = "grpLogList";
			this.grpLogList.Size = new System.Drawing.Size(518, 171);
			this.grpLogList.TabIndex = 2;
			this.grpLogList.TabStop = false;
			this.grpLogList.Text = "エクスポートする記事を確認してください";
			// 
			// lblLogListURL
			// 
			this.lblLogListURL.AutoSize = true;
			this.lblLogListURL.Location = new System.Drawing.Point(6, 40);
			this.lblLogListURL.Name = "lblLogListURL";
			this.lblLogListURL.Size = new System.Drawing.Size(29, 12);
			this.lblLogListURL.TabIndex = 2;
			this.lblLogListURL.Text = "URL:";
			// 
			// lnkLogListURL
			// 
			this.lnkLogListURL.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lnkLogListURL.LinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkLogListURL.Location = new System.Drawing.Point(41, 40);
			this.lnkLogListURL.Name = "lnkLogListURL";
			this.lnkLogListURL.Size = new System.Drawing.Size(471, 12);
			this.lnkLogListURL.TabIndex = 3;
			this.lnkLogListURL.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 51, 102);
			this.lnkLogListURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogListURL_LinkClicked);
			// 
			// lblLogListBlogTitle
			// 
			this.lblLogListBlogTitle.AutoSize = true;
			this.lblLogListBlogTitle.Location = new System.Drawing.Point(6, 21);
			this.lblLogListBlogTitle.Name = "lblLogListBlogTitle";
			this.lblLogListBlogTitle.Size = new System.Drawing.Size(42, 12);
			this.lblLogListBlogTitle.TabIndex = 0;
			this.lblLogListBlogTitle.Text = "タイトル:";
			// 
			// txtLogListBlogTitle
			// 
			this.txtLogListBlogTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtLogListBlogTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtLogListBlogTitle.Location = new System.Drawing.Point(54, 21);
			this.txtLogListBlogTitle.Name = "txtLogListBlogTitle";
			this.txtLogListBlogTitle.ReadOnly = true;
			this.txtLogListBlogTitle.Size = new System.Drawing.Size(458, 12);
			this.txtLogListBlogTitle.TabIndex = 1;
			this.txtLogListBlogTitle.TabStop = false;
			// 
			// lvwLogList
			// 
			this.lvwLogList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.lvwLogList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3});
			this.lvwLogList.FullRowSelect = true;
			this.lvwLogList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwLogList.HideSelection = false;
			this.lvwLogList.Location = new System.Drawing.Point(6, 55);
			this.lvwLogList.MultiSelect = false;
			this.lvwLogList.Name = "lvwLogList";
			this.lvwLogList.Size = new System.Drawing.Size(506, 110);
			this.lvwLogList.TabIndex = 4;
			this.lvwLogList.UseCompatibleStateImageBehavior = false;
			this.lvwLogList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "タイトル";
			this.columnHeader1.Width = 260;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "日付";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ID";
			this.columnHeader3.Width = 100;
			// 
			// lblIfGBWfail
			// 
			this.lblIfGBWfail.AutoSize = true;
			this.lblIfGBWfail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblIfGBWfail.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblIfGBWfail.Location = new System.Drawing.Point(12, 249);
			this.lblIfGBWfail.Name = "lblIfGBWfail";
			this.lblIfGBWfail.Size = new System.Drawing.Size(150, 144);
			this.lblIfGBWfail.TabIndex = 6;
			this.lblIfGBWfail.Text = "\r\ngoo ブログライターの設定で、\r\n書き出したいブログをあらかじめ\r\n「通常使用するブログ」に\r\n設定しておいてください。\r\n\r\n[記事一覧の更新]を行っても、\r\n稀に失敗する場合があります。\r\nその際はもう一度\r\n[記事一覧の更新]を\r\n行ってください。\r\n\r\n";
			// 
			// picArrow3
			// 
			this.picArrow3.Image = (System.Drawing.Image)(resources.GetObject("picArrow3.Image"));
			this.picArrow3.Location = new System.Drawing.Point(188, 469);
			this.picArrow3.Name = "picArrow3";
			this.picArrow3.Size = new System.Drawing.Size(9, 19);
			this.picArrow3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picArrow3.TabIndex = 27;
			this.picArrow3.TabStop = false;
			// 
			// grpMToutput
			// 
			this.grpMToutput.Controls.Add(this.pgbMToutputStatus);
			this.grpMToutput.Controls.Add(this.lblMToutputStatus);
			this.grpMToutput.Controls.Add(this.cmdMToutputStart);
			this.grpMToutput.Controls.Add(this.cmdMToutputBrowse);
			this.grpMToutput.Controls.Add(this.txtMToutputFilename);
			this.grpMToutput.Controls.Add(this.lblMToutput);
			this.grpMToutput.Location = new System.Drawing.Point(168, 494);
			this.grpMToutput.Name = "grpMToutput";
			this.grpMToutput.Size = new System.Drawing.Size(518, 95);
			this.grpMToutput.TabIndex = 3;
			this.grpMToutput.TabStop = false;
			this.grpMToutput.Text = "Movable Type 形式へエクスポート";
			// 
			// pgbMToutputStatus
			// 
			this.pgbMToutputStatus.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pgbMToutputStatus.Location = new System.Drawing.Point(6, 72);
			this.pgbMToutputStatus.Name = "pgbMToutputStatus";
			this.pgbMToutputStatus.Size = new System.Drawing.Size(506, 17);
			this.pgbMToutputStatus.TabIndex = 5;
			// 
			// lblMToutputStatus
			// 
			this.lblMToutputStatus.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lblMToutputStatus.Location = new System.Drawing.Point(102, 48);
			this.lblMToutputStatus.Name = "lblMToutputStatus";
			this.lblMToutputStatus.Size = new System.Drawing.Size(410, 12);
			this.lblMToutputStatus.TabIndex = 4;
			// 
			// cmdMToutputStart
			// 
			this.cmdMToutputStart.Enabled = false;
			this.cmdMToutputStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdMToutputStart.Location = new System.Drawing.Point(6, 43);
			this.cmdMToutputStart.Name = "cmdMToutputStart";
			this.cmdMToutputStart.Size = new System.Drawing.Size(90, 23);
			this.cmdMToutputStart.TabIndex = 3;
			this.cmdMToutputStart.Text = "変換開始(&S)";
			this.cmdMToutputStart.UseVisualStyleBackColor = true;
			this.cmdMToutputStart.Click += new System.EventHandler(this.cmdMToutputStart_Click);
			// 
			// cmdMToutputBrowse
			// 
			this.cmdMToutputBrowse.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cmdMToutputBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdMToutputBrowse.Location = new System.Drawing.Point(437, 16);
			this.cmdMToutputBrowse.Name = "cmdMToutputBrowse";
			this.cmdMToutputBrowse.Size = new System.Drawing.Size(75, 23);
			this.cmdMToutputBrowse.TabIndex = 2;
			this.cmdMToutputBrowse.Text = "参照(&B)...";
			this.cmdMToutputBrowse.UseVisualStyleBackColor = true;
			this.cmdMToutputBrowse.Click += new System.EventHandler(this.cmdMToutputBrowse_Click);
			// 
			// txtMToutputFilename
			// 
			this.txtMToutputFilename.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtMToutputFilename.BackColor = System.Drawing.SystemColors.Window;
			this.txtMToutputFilename.Location = new System.Drawing.Point(81, 18);
			this.txtMToutputFilename.Name = "txtMToutputFilename";
			this.txtMToutputFilename.ReadOnly = true;
			this.txtMToutputFilename.Size = new System.Drawing.Size(350, 19);
			this.txtMToutputFilename.TabIndex = 1;
			this.txtMToutputFilename.TextChanged += new System.EventHandler(this.txtMToutputFilename_TextChanged);
			// 
			// lblMToutput
			// 
			this.lblMToutput.AutoSize = true;
			this.lblMToutput.Location = new System.Drawing.Point(6, 21);
			this.lblMToutput.Name = "lblMToutput";
			this.lblMToutput.Size = new System.Drawing.Size(69, 12);
			this.lblMToutput.TabIndex = 0;
			this.lblMToutput.Text = "出力ファイル: ";
			// 
			// saveFileDialogMT
			// 
			this.saveFileDialogMT.DefaultExt = "txt";
			this.saveFileDialogMT.Filter = "UTF-8 テキストファイル(*.txt)|*.txt";
			// 
			// lblSelectBlogWriterGBWIfNotFound
			// 
			this.lblSelectBlogWriterGBWIfNotFound.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblSelectBlogWriterGBWIfNotFound.AutoSize = true;
			this.lblSelectBlogWriterGBWIfNotFound.Location = new System.Drawing.Point(380, 15);
			this.lblSelectBlogWriterGBWIfNotFound.Name = "lblSelectBlogWriterGBWIfNotFound";
			this.lblSelectBlogWriterGBWIfNotFound.Size = new System.Drawing.Size(132, 12);
			this.lblSelectBlogWriterGBWIfNotFound.TabIndex = 3;
			this.lblSelectBlogWriterGBWIfNotFound.Text = "正しく表示されなかったら↓";
			this.lblSelectBlogWriterGBWIfNotFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 601);
			this.Controls.Add(this.grpMToutput);
			this.Controls.Add(this.grpLogList);
			this.Controls.Add(this.grpBlogCheck);
			this.Controls.Add(this.picArrow3);
			this.Controls.Add(this.picArrow2);
			this.Controls.Add(this.picArrow1);
			this.Controls.Add(this.grpSelectBlogWriter);
			this.Controls.Add(this.lnkGBWdownload);
			this.Controls.Add(this.lblIfGBWfail);
			this.Controls.Add(this.lblWarningGBWisNOTinstalled);
			this.Controls.Add(this.picTitle);
			this.Controls.Add(this.lnkHP);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(this.picLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ブログのお引越。 / goo to Movable Type";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.grpSelectBlogWriter.ResumeLayout(false);
			this.grpSelectBlogWriter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picArrow1)).EndInit();
			this.grpBlogCheck.ResumeLayout(false);
			this.grpBlogCheck.PerformLayout();
			this.grpBlogCheckAdvOption.ResumeLayout(false);
			this.grpBlogCheckAdvOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBlogCheckRefreshWaitingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBlogCheckStartWaitingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picArrow2)).EndInit();
			this.grpLogList.ResumeLayout(false);
			this.grpLogList.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picArrow3)).EndInit();
			this.grpMToutput.ResumeLayout(false);
			this.grpMToutput.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	
}
