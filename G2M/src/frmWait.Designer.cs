using System;

namespace G2M
{
	partial class frmWait : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.Button cmdStop;

		
		private void InitializeComponent()
		{
			this.lblWait = new System.Windows.Forms.Label();
			this.cmdStop = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblWait
			// 
			this.lblWait.Location = new System.Drawing.Point(12, 12);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(276, 36);
			this.lblWait.TabIndex = 0;
			this.lblWait.Text = "goo ブログライターで記事一覧を更新しています。\r\nしばらくお待ちください。";
			// 
			// cmdStop
			// 
			this.cmdStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdStop.Location = new System.Drawing.Point(213, 51);
			this.cmdStop.Name = "cmdStop";
			this.cmdStop.Size = new System.Drawing.Size(75, 23);
			this.cmdStop.TabIndex = 1;
			this.cmdStop.Text = "中止";
			this.cmdStop.UseVisualStyleBackColor = true;
			this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
			// 
			// frmWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 86);
			this.ControlBox = false;
			this.Controls.Add(this.cmdStop);
			this.Controls.Add(this.lblWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmWait";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ブログのお引越。 / 作業中";
			this.ResumeLayout(false);
		}
	}
	
}
