/*
 * Re-encodes one text file from EUC-JP to UTF-8 in a single window. Two browse buttons fill
 * read-only path boxes from file dialogs. The start button reads those paths and locks the input
 * groups and itself during the conversion. A finally block unlocks them again whether or not the
 * conversion fails. The link label opens the linked part of its own text.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace F2M
{
	// 画面(ウインドウ)描画クラス
	public class frmMain : System.Windows.Forms.Form
	{
		#region Field: コントロール
		private IContainer components;
		private LinkLabel lnkHP;
		private PictureBox picIcon;
		private PictureBox pictureBox1;
		private PictureBox picTitle;
		private Label lblConvertStatus;
		private Button cmdStartConvert;
		private System.Windows.Forms.GroupBox grpFC2;
		private System.Windows.Forms.Button cmdFC2inputBrowse;
		private System.Windows.Forms.TextBox txtFC2inputFilename;
		private System.Windows.Forms.Label lblFC2input;
		private System.Windows.Forms.GroupBox grpMT;
		private System.Windows.Forms.Button cmdMToutputBrowse;
		private System.Windows.Forms.TextBox txtMToutputFilename;
		private System.Windows.Forms.Label lblMToutput;
		private System.Windows.Forms.SaveFileDialog saveFileDialogMT;
		private System.Windows.Forms.OpenFileDialog openFileDialogFC2;
		#endregion
		
		
		// コンストラクタ ---------------------------------
		public frmMain()
		{
			InitializeComponent();
		}
        #region Method: 参照(FC2)ボタンクリック時
        // 参照(FC2)ボタンクリック時
		private void cmdFC2inputBrowse_Click(object sender, System.EventArgs e)
		{
			// The path box changes only when the dialog is confirmed, so cancelling keeps the
			// previous path.
			if(openFileDialogFC2.ShowDialog() == DialogResult.OK)
			{
				txtFC2inputFilename.Text = openFileDialogFC2.FileName;
			}
		}
        #endregion

        #region Method: 参照(MT)ボタンクリック時
        // 参照(MT)ボタンクリック時
		private void cmdMToutputBrowse_Click(object sender, System.EventArgs e)
		{
			if(saveFileDialogMT.ShowDialog() == DialogResult.OK)
			{
				txtMToutputFilename.Text = saveFileDialogMT.FileName;
			}
		}
        #endregion

        #region Method: 変換開始ボタンクリック時
        // 変換開始ボタンクリック時
		private void cmdStartConvert_Click(object sender, System.EventArgs e){
			try{
				//画面無効化
				grpFC2.Enabled = false;
				grpMT.Enabled = false;
				cmdStartConvert.Enabled = false;
				
				lblConvertStatus.Text = "変換中: EUC→UTF-8\n出力ファイル: " + txtMToutputFilename.Text;
				// The conversion runs on the UI thread, so DoEvents lets the disabled controls and
				// status text repaint before the blocking read starts.
				Application.DoEvents();
				Thread.Sleep(500);
				
				// The whole file is read as EUC-JP and written with Encoding.UTF8, which puts a
				// byte order mark first. An empty or missing path throws here and ends in the
				// error message below.
				StreamReader sr = new StreamReader(txtFC2inputFilename.Text, System.Text.Encoding.GetEncoding("EUC-JP"));
				System.IO.File.WriteAllText(txtMToutputFilename.Text, sr.ReadToEnd(), System.Text.Encoding.UTF8);
				sr.Dispose();
				MessageBox.Show(this, "変換が完了しました。\n\nファイル名:\n  " + txtMToutputFilename.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch(Exception ex){
				MessageBox.Show(this, "変換に失敗しました。\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally{
				//画面無効解除
				lblConvertStatus.Text = "";
				grpFC2.Enabled = true;
				grpMT.Enabled = true;
				cmdStartConvert.Enabled = true;
			}
		}
        #endregion

        #region Method: HPリンククリック時
        //HPリンククリック時
		private void lnkHP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The designer sets LinkArea to the first 36 characters, so the help text on the
			// label's second line is not passed to Process.Start.
			System.Diagnostics.Process.Start(lnkHP.Text.Substring(lnkHP.LinkArea.Start, lnkHP.LinkArea.Length));
		}
        #endregion

        #region Method: 開放処理
        // 開放処理
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.lnkHP = new System.Windows.Forms.LinkLabel();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.picTitle = new System.Windows.Forms.PictureBox();
			this.lblConvertStatus = new System.Windows.Forms.Label();
			this.cmdStartConvert = new System.Windows.Forms.Button();
			this.grpFC2 = new System.Windows.Forms.GroupBox();
			this.cmdFC2inputBrowse = new System.Windows.Forms.Button();
			this.txtFC2inputFilename = new System.Windows.Forms.TextBox();
			this.lblFC2input = new System.Windows.Forms.Label();
			this.grpMT = new System.Windows.Forms.GroupBox();
			this.cmdMToutputBrowse = new System.Windows.Forms.Button();
			this.txtMToutputFilename = new System.Windows.Forms.TextBox();
			this.lblMToutput = new System.Windows.Forms.Label();
			this.saveFileDialogMT = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogFC2 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
			this.grpFC2.SuspendLayout();
			this.grpMT.SuspendLayout();
			this.SuspendLayout();
			// 
			// lnkHP
			// 
			this.lnkHP.AutoSize = true;
			this.lnkHP.LinkArea = new System.Windows.Forms.LinkArea(0, 36);
			this.lnkHP.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkHP.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
			this.lnkHP.Location = new System.Drawing.Point(391, 15);
			this.lnkHP.Name = "lnkHP";
			this.lnkHP.Size = new System.Drawing.Size(206, 29);
			this.lnkHP.TabIndex = 21;
			this.lnkHP.TabStop = true;
			this.lnkHP.Text = "http://apps.sample.example/blogmove/\r\nヘルプもこちら";
			this.lnkHP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lnkHP.UseCompatibleTextRendering = true;
			this.lnkHP.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
			this.lnkHP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHP_LinkClicked);
			// 
			// picIcon
			// 
			this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
			this.picIcon.Location = new System.Drawing.Point(12, 12);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 20;
			this.picIcon.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(50, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(175, 23);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			// 
			// picTitle
			// 
			this.picTitle.Image = ((System.Drawing.Image)(resources.GetObject("picTitle.Image")));
			this.picTitle.Location = new System.Drawing.Point(12, 50);
			this.picTitle.Name = "picTitle";
			this.picTitle.Size = new System.Drawing.Size(150, 100);
			this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picTitle.TabIndex = 22;
			this.picTitle.TabStop = false;
			// 
			// lblConvertStatus
			// 
			this.lblConvertStatus.Location = new System.Drawing.Point(166, 182);
			this.lblConvertStatus.Name = "lblConvertStatus";
			this.lblConvertStatus.Size = new System.Drawing.Size(431, 24);
			this.lblConvertStatus.TabIndex = 26;
			// 
			// cmdStartConvert
			// 
			this.cmdStartConvert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdStartConvert.Location = new System.Drawing.Point(168, 156);
			this.cmdStartConvert.Name = "cmdStartConvert";
			this.cmdStartConvert.Size = new System.Drawing.Size(429, 23);
			this.cmdStartConvert.TabIndex = 24;
			this.cmdStartConvert.Text = "変換開始(&S)";
			this.cmdStartConvert.UseVisualStyleBackColor = true;
			this.cmdStartConvert.Click += new System.EventHandler(this.cmdStartConvert_Click);
			// 
			// grpFC2
			// 
			this.grpFC2.Controls.Add(this.cmdFC2inputBrowse);
			this.grpFC2.Controls.Add(this.txtFC2inputFilename);
			this.grpFC2.Controls.Add(this.lblFC2input);
			this.grpFC2.Location = new System.Drawing.Point(168, 50);
			this.grpFC2.Name = "grpFC2";
			this.grpFC2.Size = new System.Drawing.Size(429, 47);
			this.grpFC2.TabIndex = 23;
			this.grpFC2.TabStop = false;
			this.grpFC2.Text = "FC2 ファイル";
			// 
			// cmdFC2inputBrowse
			// 
			this.cmdFC2inputBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdFC2inputBrowse.Location = new System.Drawing.Point(348, 16);
			this.cmdFC2inputBrowse.Name = "cmdFC2inputBrowse";
			this.cmdFC2inputBrowse.Size = new System.Drawing.Size(75, 23);
			this.cmdFC2inputBrowse.TabIndex = 2;
			this.cmdFC2inputBrowse.Text = "参照(&B)...";
			this.cmdFC2inputBrowse.UseVisualStyleBackColor = true;
			this.cmdFC2inputBrowse.Click += new System.EventHandler(this.cmdFC2inputBrowse_Click);
			// 
			// txtFC2inputFilename
			// 
			this.txtFC2inputFilename.BackColor = System.Drawing.SystemColors.Window;
			this.txtFC2inputFilename.Location = new System.Drawing.Point(81, 18);
			this.txtFC2inputFilename.Name = "txtFC2inputFilename";
			this.txtFC2inputFilename.ReadOnly = true;
			this.txtFC2inputFilename.Size = new System.Drawing.Size(261, 19);
			this.txtFC2inputFilename.TabIndex = 1;
			// 
			// lblFC2input
			// 
			this.lblFC2input.AutoSize = true;
			this.lblFC2input.Location = new System.Drawing.Point(6, 21);
			this.lblFC2input.Name = "lblFC2input";
			this.lblFC2input.Size = new System.Drawing.Size(69, 12);
			this.lblFC2input.TabIndex = 0;
			this.lblFC2input.Text = "出力ファイル: ";
			// 
			// grpMT
			// 
			this.grpMT.Controls.Add(this.cmdMToutputBrowse);
			this.grpMT.Controls.Add(this.txtMToutputFilename);
			this.grpMT.Controls.Add(this.lblMToutput);
			this.grpMT.Location = new System.Drawing.Point(168, 103);
			this.grpMT.Name = "grpMT";
			this.grpMT.Size = new System.Drawing.Size(429, 47);
			this.grpMT.TabIndex = 24;
			this.grpMT.TabStop = false;
			this.grpMT.Text = "Movable Type ファイル";
			// 
			// cmdMToutputBrowse
			// 
			this.cmdMToutputBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdMToutputBrowse.Location = new System.Drawing.Point(348, 16);
			this.cmdMToutputBrowse.Name = "cmdMToutputBrowse";
			this.cmdMToutputBrowse.Size = new System.Drawing.Size(75, 23);
			this.cmdMToutputBrowse.TabIndex = 2;
			this.cmdMToutputBrowse.Text = "参照(&R)...";
			this.cmdMToutputBrowse.UseVisualStyleBackColor = true;
			this.cmdMToutputBrowse.Click += new System.EventHandler(this.cmdMToutputBrowse_Click);
			// 
			// txtMToutputFilename
			// 
			this.txtMToutputFilename.BackColor = System.Drawing.SystemColors.Window;
			this.txtMToutputFilename.Location = new System.Drawing.Point(81, 18);
			this.txtMToutputFilename.Name = "txtMToutputFilename";
			this.txtMToutputFilename.ReadOnly = true;
			this.txtMToutputFilename.Size = new System.Drawing.Size(261, 19);
			this.txtMToutputFilename.TabIndex = 1;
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
			// openFileDialogFC2
			// 
			this.openFileDialogFC2.DefaultExt = "txt";
			this.openFileDialogFC2.Filter = "EUC テキストファイル(*.txt)|*.txt";
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(609, 215);
			this.Controls.Add(this.grpMT);
			this.Controls.Add(this.lblConvertStatus);
			this.Controls.Add(this.cmdStartConvert);
			this.Controls.Add(this.grpFC2);
			this.Controls.Add(this.picTitle);
			this.Controls.Add(this.lnkHP);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ブログのお引越。 / FC2 to Movable Type";
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
			this.grpFC2.ResumeLayout(false);
			this.grpFC2.PerformLayout();
			this.grpMT.ResumeLayout(false);
			this.grpMT.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
