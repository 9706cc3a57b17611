/*
 * A wait window whose stop button only sets a public flag to true, for the code running the blog
 * check to read.
 */
using System;
using System.Windows.Forms;

namespace G2M
{
	public partial class frmWait : System.Windows.Forms.Form
	{
		#region プロパティ
		
		// 中止ボタンが押されたら true
		public bool stopBlogCheck = false;
		
		#endregion
		
		#region 初期化
		
		public frmWait() : base()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region 中止
		
		private void cmdStop_Click(object sender, EventArgs e)
		{
			stopBlogCheck = true;
		}
		
		#endregion
	}
	
}
