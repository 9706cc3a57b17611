/*
 * Drives the F2M main window through its named controls, like a user. Each test gets a freshly
 * shown form and its own temp folder, and Dispose closes the form and deletes the folder. While a
 * button click blocks in a modal window, an Answers timer answers it. The tests cover the startup
 * pictures, the browse buttons filling their path boxes, converting an EUC-JP file to UTF-8 over
 * an existing output, and the failure message when no file is named.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BlogMove.Tests;
using Xunit;
using static BlogMove.Tests.FormDriver;

namespace F2M.Tests
{
	public class frmMainTests : IDisposable
	{
		private readonly string dir = TempDir();
		private readonly frmMain form = new frmMain();
		
		public frmMainTests()
		{
			form.Show();
		}
		
		public void Dispose()
		{
			form.Close();
			Directory.Delete(dir, true);
		}
		
		[Fact]
		public void Start_ShowsItsPictures()
		{
			Assert.NotNull(Get<PictureBox>(form, "picIcon").Image);
			Assert.NotNull(Get<PictureBox>(form, "pictureBox1").Image);
			Assert.NotNull(Get<PictureBox>(form, "picTitle").Image);
		}
		
		[Fact]
		public void Browse_PutsTheChosenPathsInTheirBoxes()
		{
			string fc2 = Path.Combine(dir, "fc2.txt"), mt = Path.Combine(dir, "mt.txt");
			File.WriteAllText(fc2, "");
			// Two file dialogs open in turn: the first gets fc2 and the second gets mt, and each
			// is then confirmed with its default button.
			using (new Answers(fc2, mt)) {
				Get<Button>(form, "cmdFC2inputBrowse").PerformClick();
				Get<Button>(form, "cmdMToutputBrowse").PerformClick();
			}
			Assert.Equal(fc2, Get<TextBox>(form, "txtFC2inputFilename").Text);
			Assert.Equal(mt, Get<TextBox>(form, "txtMToutputFilename").Text);
		}
		
		[Fact]
		public void Convert_WritesTheEucJpTextAsUtf8()
		{
			string fc2 = Path.Combine(dir, "fc2.txt"), mt = Path.Combine(dir, "mt.txt");
			File.WriteAllText(fc2, "日本語のブログ\n", Encoding.GetEncoding("EUC-JP"));
			File.WriteAllText(mt, "前の内容\n");
			Get<TextBox>(form, "txtFC2inputFilename").Text = fc2;
			Get<TextBox>(form, "txtMToutputFilename").Text = mt;
			// Two message boxes are answered with their default button. The second one holds the
			// completion text checked below.
			using (Answers answers = new Answers("", "")) {
				Get<Button>(form, "cmdStartConvert").PerformClick();
				Get<Button>(form, "cmdStartConvert").PerformClick();
				Assert.Equal("変換が完了しました。\n\nファイル名:\n  " + mt, answers.messages[1]);
			}
			// 既存のファイルは置き換わる
			Assert.Equal("日本語のブログ\n", File.ReadAllText(mt, Encoding.UTF8));
			Assert.True(Get<Button>(form, "cmdStartConvert").Enabled);
		}
		
		[Fact]
		public void Convert_WithNoFileChosen_SaysItFailed()
		{
			// Exactly one message box is expected: Single fails if the form shows none or more
			// than one.
			using (Answers answers = new Answers("")) {
				Get<Button>(form, "cmdStartConvert").PerformClick();
				Assert.StartsWith("変換に失敗しました。", answers.messages.Single());
			}
			Assert.True(Get<Button>(form, "cmdStartConvert").Enabled);
		}
	}
}
