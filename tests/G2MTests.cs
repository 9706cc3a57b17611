/*
 * Drives the G2M main window like a user. Each test shows a new form, which searches for the blog
 * writer at startup. Afterwards the test restores XDG_CONFIG_HOME and deletes its temp folder.
 * Refresh copies the plist cache files into the temp folder, points XDG_CONFIG_HOME at it and
 * presses the refresh button with zero waits, and LogList flattens the list view into one string
 * for comparison. The tests cover finding or losing the registry entry, the path and output-name
 * colours, stopping a refresh from the wait window, and the exported Movable Type text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlogMove.Tests;
using Microsoft.Win32;
using Xunit;
using static BlogMove.Tests.FormDriver;

namespace G2M.Tests
{
	public class frmMainTests : IDisposable
	{
		private readonly string dir = TempDir();
		/// <summary>
		/// Saved so that Dispose can restore the value that Refresh replaces.
		/// </summary>
		private readonly string appData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		private readonly frmMain form = new frmMain();
		
		public frmMainTests()
		{
			// 起動時に goo ブログライターを検索する (stubs/run.sh が登録した代役)
			form.Show();
		}
		
		public void Dispose()
		{
			form.Close();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
			Directory.Delete(dir, true);
		}
		
		/// <summary>
		/// The three groups are enabled only while the program path is valid, and the path box
		/// colour shows the same: Window when valid, Yellow when not.
		/// </summary>
		private void AssertGroupsEnabled(bool enabled, KnownColor color)
		{
			Assert.Equal(enabled, Get<GroupBox>(form, "grpBlogCheck").Enabled);
			Assert.Equal(enabled, Get<GroupBox>(form, "grpLogList").Enabled);
			Assert.Equal(enabled, Get<GroupBox>(form, "grpMToutput").Enabled);
			Assert.Equal(Color.FromKnownColor(color), Get<TextBox>(form, "txtSelectBlogWriterGBWPathEXE").BackColor);
		}
		
		// goo ブログライターのキャッシュを %APPDATA% に置いて、記事一覧の更新(C) を押す
		private void Refresh()
		{
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			foreach (string file in Directory.GetFiles(data, "*.plist", SearchOption.AllDirectories)) {
				// The path below the data folder is kept, so data/x/y.plist is copied to
				// dir/x/y.plist.
				string copy = dir + file.Substring(data.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
			// Both waits are set to zero so the refresh runs without delay.
			Get<NumericUpDown>(form, "nudBlogCheckStartWaitingTime").Value = 0;
			Get<NumericUpDown>(form, "nudBlogCheckRefreshWaitingTime").Value = 0;
			Get<Button>(form, "cmdBlogCheck").PerformClick();
		}
		
		private string LogList()
		{
			// Items are joined with | and their sub-item texts with spaces, giving e.g. "title
			// date id|title date id".
			return string.Join("|", Get<ListView>(form, "lvwLogList").Items.Cast<ListViewItem>()
				.Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))));
		}
		
		[Fact]
		public void Start_FindsBlogWriterFromRegistry()
		{
			Assert.NotNull(Get<PictureBox>(form, "picArrow3").Image);
			string exe = Get<TextBox>(form, "txtSelectBlogWriterGBWPathEXE").Text;
			Assert.EndsWith(@"goo\WeblogEditor.exe", exe);
			Assert.True(File.Exists(exe));
			AssertGroupsEnabled(true, KnownColor.Window);
		}
		
		[Fact]
		public void Search_WithoutRegistryEntry_SaysNotFoundAndDisables()
		{
			// Removes the SharedDLLs value, and the finally block puts it back with value 1 so
			// that later tests still find the writer.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs", true);
			string name = key.GetValueNames().First(n => n.EndsWith("goo_rssreader.exe"));
			key.DeleteValue(name);
			try {
				using (Answers answers = new Answers("")) {
					Get<Button>(form, "cmdSelectBlogWriterGBWSearchEXE").PerformClick();
					Assert.StartsWith("goo ブログライターの実行ファイルが見つかりません。", answers.messages.Single());
				}
				AssertGroupsEnabled(false, KnownColor.Yellow);
			} finally {
				key.SetValue(name, 1);
				key.Close();
			}
		}
		
		[Fact]
		public void TypedPath_IsChecked()
		{
			TextBox box = Get<TextBox>(form, "txtSelectBlogWriterGBWPathEXE");
			// An existing file named goo_rssreader.exe in another folder is rejected, so a file's
			// existence alone does not pass the check.
			string exe = box.Text, other = Path.Combine(dir, "goo_rssreader.exe");
			File.WriteAllText(other, "");
			box.Text = other;
			AssertGroupsEnabled(false, KnownColor.Yellow);
			box.Text = exe;
			AssertGroupsEnabled(true, KnownColor.Window);
		}
		
		[Fact]
		public void Refresh_ListsTheDefaultBlog()
		{
			Refresh();
			Assert.Equal("テストのブログ (gooid)", Get<TextBox>(form, "txtLogListBlogTitle").Text);
			Assert.Equal("http://blog.goo.ne.jp/gooid/", Get<LinkLabel>(form, "lnkLogListURL").Text);
			Assert.Equal("最初の記事 2007/01/15 12:34:56 101|二番目 2007/02/20 08:00:00 102", LogList());
		}
		
		[Fact]
		public void Refresh_StoppedInFrmWait_ListsNothing()
		{
			// A 50 ms timer presses Stop on any open wait window while the refresh blocks, so the
			// list stays empty.
			using (Timer stop = new Timer()) {
				stop.Interval = 50;
				stop.Tick += delegate {
					foreach (Form f in Application.OpenForms.OfType<frmWait>().ToList()) {
						Get<Button>(f, "cmdStop").PerformClick();
					}
				};
				stop.Start();
				Refresh();
			}
			Assert.Equal("", LogList());
		}
		
		[Fact]
		public void OutputName_IsCheckedAsItChanges()
		{
			TextBox box = Get<TextBox>(form, "txtMToutputFilename");
			Button start = Get<Button>(form, "cmdMToutputStart");
			string mt = Path.Combine(dir, "mt.txt");
			using (new Answers(mt)) {
				Get<Button>(form, "cmdMToutputBrowse").PerformClick();
			}
			// The box shows the folder joined to the name with a backslash.
			Assert.Equal(dir + @"\mt.txt", box.Text);
			Assert.True(start.Enabled);
			Assert.Equal(Color.FromKnownColor(KnownColor.Window), box.BackColor);
			File.WriteAllText(mt, "");
			// The name box turns Window for a new file in an existing folder and PowderBlue for an
			// existing file. For a missing folder it turns Yellow and the start button is
			// disabled.
			box.Text = mt;
			Assert.Equal(Color.PowderBlue, box.BackColor);
			box.Text = Path.Combine(dir, "none", "mt.txt");
			Assert.False(start.Enabled);
			Assert.Equal(Color.Yellow, box.BackColor);
		}
		
		[Fact]
		public void Export_WithNoEntries_SaysSoAndWritesNothing()
		{
			string mt = Path.Combine(dir, "mt.txt");
			Get<TextBox>(form, "txtMToutputFilename").Text = mt;
			using (Answers answers = new Answers("")) {
				Get<Button>(form, "cmdMToutputStart").PerformClick();
				Assert.Equal("エクスポートする記事がありません。", answers.messages.Single());
			}
			Assert.False(File.Exists(mt));
		}
		
		[Fact]
		public void Export_WithAnEntryFileGone_SaysItFailed()
		{
			string mt = Path.Combine(dir, "mt.txt");
			Refresh();
			// Deleting the second entry's file after listing makes the export fail, and no output
			// file is left.
			File.Delete(Path.Combine(dir, "goo", "RssReader3", "weblogs", "blog1", "entry_102.plist"));
			Get<TextBox>(form, "txtMToutputFilename").Text = mt;
			// Two message boxes are answered; the second one carries the result.
			using (Answers answers = new Answers("", "")) {
				Get<Button>(form, "cmdMToutputStart").PerformClick();
				Assert.StartsWith("変換に失敗しました。", answers.messages[1]);
			}
			Assert.False(File.Exists(mt));
			Assert.True(Get<Button>(form, "cmdMToutputStart").Enabled);
		}
		
		[Fact]
		public void Export_WritesTheMovableTypeFile()
		{
			string mt = Path.Combine(dir, "mt.txt");
			Refresh();
			Get<TextBox>(form, "txtMToutputFilename").Text = mt;
			using (Answers answers = new Answers("", "")) {
				Get<Button>(form, "cmdMToutputStart").PerformClick();
				Assert.Equal("完了しました。", answers.messages[1]);
			}
			// Each entry ends with empty sections and a separator line. Only the final newline is
			// the platform's; all the others are \n.
			string tail = "-----\nEXTENDED BODY:\n\n-----\nEXCERPT:\n\n-----\nKEYWORDS:\n\n-----\n\n\n--------" + Environment.NewLine;
			Assert.Equal(
				"AUTHOR: gooid\nTITLE: 最初の記事\nSTATE: Draft\nALLOW COMMENTS: 1\nCONVERT BREAKS: __default__\nALLOW PINGS: 1\n"
				+ "PRIMARY CATEGORY: 日記\nCATEGORY: 日記\n\nDATE: 2007/01/15 12:34:56\n-----\nBODY:\nこんにちは<br>\n二行目三行目<b>太字</b>\n" + tail
				+ "AUTHOR: gooid\nTITLE: 二番目\nSTATE: Publish\nALLOW COMMENTS: 0\nCONVERT BREAKS: __default__\nALLOW PINGS: 1\n"
				+ "PRIMARY CATEGORY: 旅行\nCATEGORY: 旅行\n\nDATE: 2007/02/20 08:00:00\n-----\nBODY:\n旅の記録\n" + tail,
				File.ReadAllText(mt));
		}
	}
}
