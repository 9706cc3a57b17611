/*
 * Exports posts stored by a desktop blog editor into one text file of AUTHOR, TITLE, BODY and
 * related records. On load the editor's executable is located through the registry, and a valid
 * path unlocks the other groups. The check button drives the editor with keystrokes, then parses
 * its plist files line by line. That fills the blog title, URL, post list and three fields: blog
 * folder, user ID and category map. The export button reads each listed post's plist from that
 * folder, so a check must fill the list before export has anything to write.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace G2M
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region プロパティ


		/// <summary>
		/// Default blog folder, ending in a backslash. The check sets it, and export uses it to
		/// build each entry_&lt;ID&gt;.plist path.
		/// </summary>
		private string SpecificWeblogDir = "";
		/// <summary>
		/// Shown after the blog title and written as every post's AUTHOR.
		/// </summary>
		private string userID = "";
		/// <summary>
		/// Category map stored as key, tab, name and newline per line. It is only appended to, so
		/// in the export lookup a later matching line overrides an earlier one.
		/// </summary>
		private string categories = "";

		#endregion
		
		#region 初期化
		
		public frmMain() : base()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region 文字列処理
		
		/// <summary>
		/// Adds a backslash only when missing, so joining a file name never doubles it: C:\ stays
		/// C:\ while C:\logs becomes C:\logs\.
		/// </summary>
		private string PathIncludesBackslash(string path)
		{
			// 文字列が "\" で終わるかどうかを確認
			if (path.EndsWith(@"\")) {
				return path;
			} else {
				return path + @"\";
			}
		}
		
		#endregion
		
		#region 外部リンクを開く

		private void lnkHP_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lnkHP.Text.Substring(lnkHP.LinkArea.Start, lnkHP.LinkArea.Length));
		}

		private void lnkGBWdownload_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(@"http://reader.goo.ne.jp/ap/index.html");
		}
		
		#endregion

		#region goo ブログライターを検索して登録する


		private void cmdSelectBlogWriterGBWSearchEXE_Click(System.Object sender, System.EventArgs e)
		{
			// Value names under the shared DLL key are full file paths, so the folder of the first
			// name ending in the reader's executable name is taken.
			RegistryKey rk1 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs");
			if (rk1 != null) {
				// rk1 から goo RSSリーダーのパスを取得する
				string[] subKeys = rk1.GetValueNames();
				// Stays empty when no name matches, leaving a bare file name that File.Exists
				// resolves against the current directory.
				string GRRPath = "";
				foreach (string subKey in subKeys) {
					if (subKey.EndsWith(@"goo_rssreader.exe")) {
						GRRPath = PathIncludesBackslash(Path.GetDirectoryName(subKey));
						break;
					}
				}
				// ブログライターのファイル名をくっつける
				txtSelectBlogWriterGBWPathEXE.Text = GRRPath + "WeblogEditor.exe";
			}
			
			// Setting the text already ran this check through TextChanged. This call is the one
			// that shows the error, including when the key is absent and the box keeps its old
			// text.
			if (! CheckGRRPath()) {
				// エラーメッセージ
				MessageBox.Show(@"goo ブログライターの実行ファイルが見つかりません。正しいパスを入力するか、再度検索してください。" + "\r\n" + @"goo RSSリーダーのレジストリの破損も考えられますので、goo RSSリーダーが正常にインストールされているか確認してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			cmdBlogCheck.Focus();
		}
		
		/// <summary>
		/// Unlocks the check, list and export groups only for a non-empty path to an existing file
		/// ending in the editor's executable name. Otherwise it locks them and marks the box
		/// yellow.
		/// </summary>
		private bool CheckGRRPath()
		{
			if ((! (txtSelectBlogWriterGBWPathEXE.Text == "")) && File.Exists(txtSelectBlogWriterGBWPathEXE.Text) && txtSelectBlogWriterGBWPathEXE.Text.EndsWith(@"WeblogEditor.exe")) {
				grpBlogCheck.Enabled = true;
				grpLogList.Enabled = true;
				grpMToutput.Enabled = true;
				
				txtSelectBlogWriterGBWPathEXE.BackColor = Color.FromKnownColor(KnownColor.Window);
				cmdBlogCheck.Focus();
				
				return true;
			} else {
				grpBlogCheck.Enabled = false;
				grpLogList.Enabled = false;
				grpMToutput.Enabled = false;
				
				txtSelectBlogWriterGBWPathEXE.BackColor = Color.Yellow;
				
				return false;
			}
		}
		
		/// <summary>
		/// Runs the search once at startup so the path box and group states are set before any
		/// input.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			cmdSelectBlogWriterGBWSearchEXE.PerformClick();
		}
		
		
		#endregion

		#region 更新確認

		/// <summary>
		/// Works in two phases on the UI thread: it drives the editor to refresh and close, then
		/// parses the editor's files into the list. After each DoEvents the wait form's
		/// stopBlogCheck flag is tested, and a set flag ends the method. Returning inside either
		/// try still runs its finally, which re-enables this form.
		/// </summary>
		private void cmdBlogCheck_Click(object sender, EventArgs e)
		{
			// 作業中画面
			frmWait frm2 = new frmWait();
			
			try {
				// 処理前に操作させない
				this.Enabled = false;
				
				// The wait form is shown modeless and owned by this form, so this method keeps
				// running while it is visible.
				frm2.Show(this);
				frm2.Activate();
				Application.DoEvents();
				if (frm2.stopBlogCheck) return;
				
				// 起動
				IntPtr gbwHwnd = FindWindow(@"Afx:00400000:b:00010011:00000006:05E00617", @"goo ブログライター");
				// A zero handle means no window has this class and title. The editor is then
				// started from the configured path and given the user-set number of milliseconds
				// to open.
				if (gbwHwnd.Equals(IntPtr.Zero)) {
					Application.DoEvents();
					if (frm2.stopBlogCheck) return;
					
					ProcessStartInfo psi = new ProcessStartInfo();
					psi.FileName = txtSelectBlogWriterGBWPathEXE.Text;
					psi.WorkingDirectory = Path.GetDirectoryName(txtSelectBlogWriterGBWPathEXE.Text);
					psi.WindowStyle = ProcessWindowStyle.Maximized;
					
					Application.DoEvents();
					if (frm2.stopBlogCheck) return;
					
					Process.Start(psi);
					// Sleep blocks the UI thread, so the wait form cannot repaint or react until
					// the next DoEvents.
					Thread.Sleep((int) nudBlogCheckStartWaitingTime.Value);
				}
				
				// ウィンドウがあるかどうかチェック
				gbwHwnd = FindWindow(@"Afx:00400000:b:00010011:00000006:05E00617", @"goo ブログライター");
				
				Application.DoEvents();
				if (frm2.stopBlogCheck) return;
				
				// 手動更新
				if (SetForegroundWindow(gbwHwnd) != 0) SendKeys.SendWait(@"%F");
				Thread.Sleep(500);
				Application.DoEvents();
				if (frm2.stopBlogCheck) return;
				
				// Each keystroke is sent only when SetForegroundWindow reports success, so keys
				// are not typed into another window. Alt+F goes first, then R after a half-second
				// pause.
				if (SetForegroundWindow(gbwHwnd) != 0) SendKeys.SendWait("R");
				// The refresh wait is user-set in milliseconds. The Alt+F4 that follows closes the
				// editor window before its files are parsed.
				Thread.Sleep((int) nudBlogCheckRefreshWaitingTime.Value);
				
				Application.DoEvents();
				if (frm2.stopBlogCheck) return;
				
				// 終了
				if (SetForegroundWindow(gbwHwnd) != 0) SendKeys.SendWait(@"%{F4}");
				Thread.Sleep(500);
				
				Application.DoEvents();
				if (frm2.stopBlogCheck) return;
				
				this.Activate();
			} finally {
				frm2.Close();
				this.Enabled = true;
			}
			Application.DoEvents();
			
			if (! frm2.stopBlogCheck) {
				try {
					txtLogListBlogTitle.Text = "";
					lnkLogListURL.Text = "";
					lvwLogList.Items.Clear();
					
					this.Enabled = false;
					
					// 文字列を準備
					string WeblogsDir = PathIncludesBackslash(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\goo\RssReader3\weblogs");
					// If the weblogs folder under roaming application data is missing, nothing is
					// parsed and the list stays empty.
					if (Directory.Exists(WeblogsDir)) {
						
						Application.DoEvents();
						if (frm2.stopBlogCheck) return;
						
						// weblogs.plist からデフォルトのファイルを探す
						StreamReader sr1 = new StreamReader(WeblogsDir + @"weblogs.plist", System.Text.Encoding.UTF8);
						// lin1[1] holds the line after the Default Weblog URL key. Until that key
						// is seen it is null, and two tabs plus null is just two tabs.
						string[] lin1 = new string[3];
						string DefaultBlog = "";
						
						// Stops at a line equal to two tabs plus that stored line. End of file
						// closes the reader and returns with the list empty.
						do {
							Application.DoEvents();
							if (frm2.stopBlogCheck) return;
							
							Thread.Sleep(10);
							lin1[0] = sr1.ReadLine();
							if (lin1[0] == null) {
								sr1.Close();
								return;
							}
							if (lin1[0] == @"		<key>Default Weblog URL</key>") {
								lin1[1] = sr1.ReadLine();
							}
						} while (!(lin1[0] == @"		" + lin1[1]));
							// Of the two lines after the match, the first is skipped. The second,
							// stripped of tabs and string tags, gives the default blog's folder
							// name.
							lin1[2] = sr1.ReadLine();
							lin1[2] = sr1.ReadLine().Replace(@"	", "");
							
						sr1.Close();
						
						// Default Weblog URL のファイル名を得る
						DefaultBlog = lin1[2].Replace(@"<string>", "").Replace(@"</string>", "");
						
						// _weblog.plist から特定のブログの場所を取得
						SpecificWeblogDir = PathIncludesBackslash(WeblogsDir + DefaultBlog);
						if (File.Exists(SpecificWeblogDir + @"_weblog.plist")) {
							StreamReader sr2 = new StreamReader(SpecificWeblogDir + @"_weblog.plist", System.Text.Encoding.UTF8);
							// Slots used: 0 current header line, 1 title, 2 URL, 3 entry line, 4
							// date, 5 post title, 6 entry ID, 7 category line.
							string[] lin2 = new string[9];
							
							do {
								Application.DoEvents();
								if (frm2.stopBlogCheck) return;
								
								Thread.Sleep(10);
								lin2[0] = sr2.ReadLine();
								if (lin2[0] == null) {
									sr2.Close();
									return;
								}
								
								if (lin2[0] == "		<key>categories</key>") {
									// Each four-tab string line gives a key; the next line is
									// skipped and the one after gives the name. For example, 12,
									// any line, then Travel adds 12, a tab, Travel and a newline.
									while ((lin2[7] = sr2.ReadLine()) != @"		</array>") {
										if (lin2[7].StartsWith(@"				<string>")) {
											categories += lin2[7].Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
											lin2[7] = sr2.ReadLine();
											
											lin2[7] = sr2.ReadLine();
											categories += @"	" + lin2[7].Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
											categories += "\n";
										}
									}
								}
								if (lin2[0] == @"			<key>blog_title</key>") {
									lin2[1] = sr2.ReadLine().Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
									txtLogListBlogTitle.Text = lin2[1];
									
									Application.DoEvents();
									Thread.Sleep(100);
								}
								if (lin2[0] == @"			<key>blog_url</key>") {
									lin2[2] = sr2.ReadLine().Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
									lnkLogListURL.Text = lin2[2];
									
									Application.DoEvents();
									Thread.Sleep(100);
								}
								if (lin2[0] == @"			<key>userID</key>") {
									userID = sr2.ReadLine().Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
									// The ID is appended to the title text already shown, so it
									// follows the title only if blog_title comes first in the
									// file.
									txtLogListBlogTitle.Text += " (" + userID + ")";
									
									Application.DoEvents();
									Thread.Sleep(100);
								}
							} while (!(lin2[0] == @"		<key>entries</key>"));
							
							String[] EntryDate;
							// Entries run from the entries key to the genres key. Each three-tab
							// key line sets the entry ID that the following date line is paired
							// with.
							while ((lin2[3] = sr2.ReadLine()) != @"		<key>genres</key>") {
								if (lin2[3].StartsWith(@"			<key>")) {
									// lin2(6) はエントリー ID
									lin2[6] = lin2[3].Replace(@"	", "").Replace(@"<key>", "").Replace(@"</key>", "");
									
									Application.DoEvents();
									Thread.Sleep(100);
								}
								
								if (lin2[3] == @"				<key>date</key>") {
									lin2[4] = sr2.ReadLine().Replace(@"	", "").Replace(@"<date>", "").Replace(@"</date>", "");
									
									// 投稿時刻は T で表わされている
									EntryDate = lin2[4].Split('T');
									
									// One line after the date is skipped, and the next one gives
									// the post title.
									lin2[5] = sr2.ReadLine();
									lin2[5] = sr2.ReadLine().Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
									
									ListViewItem lstLogList = new ListViewItem();
									lstLogList.Text = lin2[5];
									// Date text 20080105T12:34:56 splits at T into 20080105 and
									// 12:34:56, shown as 2008/01/05 12:34:56. The third column
									// holds the entry ID that export uses to find the post file.
									lstLogList.SubItems.Add(EntryDate[0].Substring(0, 4) + "/" + EntryDate[0].Substring(4, 2) + "/" + EntryDate[0].Substring(6, 2) + " " + EntryDate[1]);
									lstLogList.SubItems.Add(lin2[6]);
									
									lvwLogList.Items.Add(lstLogList);
									lstLogList = null;
									
									Application.DoEvents();
									// Each entry costs one 100 ms pause for its ID line and one
									// for its date, so 50 entries take at least ten seconds.
									Thread.Sleep(100);
								}
							}
							
							sr2.Close();
						}
					}
				} finally {
					this.Enabled = true;
					txtMToutputFilename.Focus();
				}
			} else {
				// Reached when the flag was set during the DoEvents after the first phase; the
				// first finally has already closed the wait form.
				frm2.Close();
				this.Enabled = true;
			}
		}
		
		
		#endregion
			
		#region リンクをブラウザで開く

		private void lnkLogListURL_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lnkLogListURL.Text.Substring(lnkLogListURL.LinkArea.Start, lnkLogListURL.LinkArea.Length));
		}
		#endregion

		#region exe 値が変更された
		
		private void txtSelectBlogWriterGBWPathEXE_TextChanged(object sender, EventArgs e)
		{
			CheckGRRPath();
		}
		
		#endregion
		
		#region Movable Type 形式へエクスポート


		private void cmdMToutputBrowse_Click(object sender, EventArgs e)
		{
			if (saveFileDialogMT.ShowDialog() == DialogResult.OK) {
				txtMToutputFilename.Text = saveFileDialogMT.FileName;
			}
		}
		
		private void txtMToutputFilename_TextChanged(object sender, EventArgs e)
		{
			// A valid name enables export and whitens the box. An existing file turns it powder
			// blue, since the writer replaces it, and an invalid name turns it yellow and disables
			// export.
			if (CheckMToutputFileIsValidName(txtMToutputFilename.Text)) {
				cmdMToutputStart.Enabled = true;
				// Rebuilding the text from directory plus file name can raise this handler again,
				// which rechecks the rebuilt path.
				txtMToutputFilename.BackColor = Color.FromKnownColor(KnownColor.Window);
				
				// 保存場所を書き換え
				txtMToutputFilename.Text = PathIncludesBackslash(Path.GetDirectoryName(txtMToutputFilename.Text)) + Path.GetFileName(txtMToutputFilename.Text);
				
				// ファイルが存在していたらその色に
				if (File.Exists(txtMToutputFilename.Text)) {
					txtMToutputFilename.BackColor = Color.PowderBlue;
				}
			} else {
				cmdMToutputStart.Enabled = false;
				txtMToutputFilename.BackColor = Color.Yellow;
			}
		}

		/// <summary>
		/// Every check must pass: the directory exists, the base name is non-empty, neither part
		/// has invalid characters, and the input is non-empty. For C:\ the directory name is null,
		/// IndexOfAny throws, and the catch returns false.
		/// </summary>
		private bool CheckMToutputFileIsValidName(string fullpath)
		{
			try {
				// 名前がディレクトリを含んでいるかチェック
				bool hasdirname = Directory.Exists(Path.GetDirectoryName(fullpath));
				
				// 名前が入っているかどうかチェック
				bool hasname = Path.GetFileNameWithoutExtension(fullpath) != "";
				
				// 無効な文字が入っているか
				bool hasvalidname =
					Path.GetDirectoryName(fullpath).IndexOfAny(Path.GetInvalidPathChars()) == -1;
				bool hasvalidname2 =
					Path.GetFileName(fullpath).IndexOfAny(Path.GetInvalidFileNameChars()) == -1;
				
				// 何か入力してるか
				bool wewrite = fullpath != "";
				
				if (hasdirname && hasname && hasvalidname && hasvalidname2 && wewrite) {
					return true;
				} else {
					return false;
				}
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Every post is built into one buffer before the file is opened, so a failure on any entry
		/// reports an error and writes no file.
		/// </summary>
		private void cmdMToutputStart_Click(object sender, EventArgs e)
		{
			if (lvwLogList.Items.Count == 0) {
				MessageBox.Show(this, @"エクスポートする記事がありません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (txtMToutputFilename.Text == "") {
				MessageBox.Show(this, @"Movable Type ファイルの名前を指定してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			if (MessageBox.Show(this, "※制限事項※ よくお読みください\n\n　* 投稿者名は gooID になります。\n　* 改行モードは Movable Type のデフォルト設定になります。\n　* 元のデータファイルにコメント・トラックバックが記されないため、コメント・トラックバックの移動は出来ません\n　* 概要・キーワードは空白になります。\n\n制限事項についての詳細はホームページ内ヘルプをご覧ください。\n\n変換を開始します。よろしいですか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				try {
					grpSelectBlogWriter.Enabled = false;
					grpBlogCheck.Enabled = false;
					grpLogList.Enabled = false;
					cmdMToutputBrowse.Enabled = false;
					cmdMToutputStart.Enabled = false;
					
					// バッファ定義
					StringBuilder sb = new StringBuilder("");
					// The bar's maximum is the post count plus one; the extra step comes after
					// saving, so three posts give a maximum of 4 and a full bar only once the
					// write is done.
					int index = 0;
					
					// バー最大値
					pgbMToutputStatus.Maximum = lvwLogList.Items.Count + 1;
					
					// 書き出し処理
					foreach (ListViewItem lvi in lvwLogList.Items) {
						// ファイルを開く
						string sourcefile = SpecificWeblogDir + "entry_" + lvi.SubItems[2].Text + ".plist";
						// A missing post file throws here, and the catch below reports it.
						StreamReader sr = new StreamReader(sourcefile, System.Text.Encoding.UTF8);
						
						// 途中で利用する変数定義
						string[] lin = new string[9];
						// Slots used: 1 date, 2 body, 3 title, 4 state, 5 comments, 6 pings, 7
						// category key, 8 category name. A key absent from the file leaves its
						// slot null, which prints empty.
						string tmp = "";

						// Each value is on the line after its key, except the category value,
						// which is the third line after.
						while ((lin[0] = sr.ReadLine()) != null) {
							if (lin[0] == @"		<key>categories</key>") {
								lin[0] = sr.ReadLine();
								lin[0] = sr.ReadLine();
								lin[0] = sr.ReadLine();
								lin[7] = lin[0].Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
								// With no match in the map, lin[8] stays null and both category
								// lines are written empty.
								foreach(string categoryLine in categories.Split('\n')) {
									String[] categoryPair = categoryLine.Split('\t');
									if (categoryPair[0] == lin[7]) {
										lin[8] = categoryPair[1];
									}
								}
							}
							if (lin[0] == @"		<key>date</key>") {
								lin[0] = sr.ReadLine();
								String[] EntryDate = lin[0].Replace(@"	", "").Replace(@"<date>", "").Replace(@"</date>", "").Split('T');
								// Same conversion as the list: 20080105T12:34:56 becomes
								// 2008/01/05 12:34:56.
								lin[1] = EntryDate[0].Substring(0, 4) + "/" + EntryDate[0].Substring(4, 2) + "/" + EntryDate[0].Substring(6, 2) + " " + EntryDate[1];
							}
							if (lin[0] == @"		<key>description</key>") {
								// Body lines are joined without separators until one ends in the
								// closing string tag. A one-line body skips the loop and uses only
								// that line.
								while (!(tmp = sr.ReadLine()).EndsWith(@"</string>")) {
									lin[2] += tmp;
								}
								// Escaped angle brackets are restored, and a newline is added
								// after each <br> in any of four casings, so breaks reappear as
								// line breaks.
								lin[2] = (lin[2] + tmp).Replace(@"&lt;",@"<").Replace(@"&gt;",@">").Replace(@"<br>", "<br>\n").Replace(@"<Br>", "<Br>\n").Replace(@"<BR>", "<BR>\n").Replace(@"<bR>", "<bR>\n").Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
							}
							if (lin[0] == @"		<key>mt_allow_comments</key>") {
								lin[0] = sr.ReadLine();
								lin[5] = lin[0].Replace(@"	", "").Replace(@"<integer>", "").Replace(@"</integer>", "");
							}
							if (lin[0] == @"		<key>mt_allow_pings</key>") {
								lin[0] = sr.ReadLine();
								lin[6] = lin[0].Replace(@"	", "").Replace(@"<integer>", "").Replace(@"</integer>", "");
							}
							if (lin[0] == @"		<key>state</key>") {
								lin[0] = sr.ReadLine();
								lin[4] = lin[0].Replace(@"	", "").Replace(@"<integer>", "").Replace(@"</integer>", "");
							}
							if (lin[0] == @"		<key>title</key>") {
								lin[0] = sr.ReadLine();
								lin[3] = lin[0].Replace(@"	", "").Replace(@"<string>", "").Replace(@"</string>", "");
							}
						}
						sr.Close();
						
						// バッファに追記
						sb.AppendLine(@"AUTHOR: " + userID);
						sb.AppendLine(@"TITLE: " + lin[3]);
						// State 1 is written as Draft; any other or missing state is written as
						// Publish. A comments value of 2 becomes 1.
						sb.AppendLine(@"STATE: " + ((lin[4] == @"1") ? @"Draft" : @"Publish"));
						sb.AppendLine(@"ALLOW COMMENTS: " + ((lin[5] == @"2") ? @"1" : lin[5]));
						sb.AppendLine(@"CONVERT BREAKS: __default__");
						sb.AppendLine(@"ALLOW PINGS: " + lin[6]);
						sb.AppendLine(@"PRIMARY CATEGORY: " + lin[8]);
						sb.AppendLine(@"CATEGORY: " + lin[8]);
						
						// DATE follows a blank line. Each record ends with empty extended body,
						// excerpt and keywords sections and a line of eight dashes.
						sb.AppendLine("\n" + @"DATE: " + lin[1]);
						sb.AppendLine("-----\nBODY:\n" + lin[2]);
						sb.AppendLine("-----\nEXTENDED BODY:\n\n-----\nEXCERPT:\n\n-----\nKEYWORDS:\n\n-----\n\n\n--------");
						
						index += 1;
						pgbMToutputStatus.Value = index;
						Thread.Sleep(100);
					}
					
					// ファイルを保存
					StreamWriter sw = new StreamWriter(txtMToutputFilename.Text, false, System.Text.Encoding.UTF8);
					// The buffer is written in one call as UTF-8, and the writer was opened
					// without append, so any existing file is replaced.
					sw.Write(sb.ToString());
					sw.Close();
					
					// バー満タン
					pgbMToutputStatus.Value++;
					
					MessageBox.Show(this, @"完了しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				} catch (Exception ex) {
					MessageBox.Show(this, "変換に失敗しました。\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				} finally {
					grpSelectBlogWriter.Enabled = true;
					grpBlogCheck.Enabled = true;
					grpLogList.Enabled = true;
					cmdMToutputBrowse.Enabled = true;
					cmdMToutputStart.Enabled = true;
					
					pgbMToutputStatus.Value = 0;
				}
			}
		}
		
		
		
		#endregion
	}
	
}
