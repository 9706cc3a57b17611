/*
 * Helpers shared by the form tests. Get finds a control by name anywhere in a form, and TempDir
 * makes a new folder. Answers uses a WinForms timer to reply to the modal windows that a
 * PerformClick opens and waits on. Tests run one at a time, because they all share
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 画面はひとつずつ操作する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlogMove.Tests
{
	// 画面を利用者のように操作する
	static class FormDriver
	{
		// 名前でコントロールを得る
		public static T Get<T>(Form form, string name) where T : Control
		{
			// Throws if no control has the name; if several match, the first found is used.
			return (T)form.Controls.Find(name, true)[0];
		}
		
		// 一時フォルダを作る
		public static string TempDir()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		}
	}
	
	// 開いたモーダル画面 (MessageBox, ファイルダイアログ) に順に応える: ファイル名が "" でなければ入れて、既定のボタンを押す。
	// MessageBox の本文は messages に残る。
	sealed class Answers : IDisposable
	{
		public readonly List<string> messages = new List<string>();
		private readonly Timer timer = new Timer();
		
		public Answers(params string[] fileNames)
		{
			Form answered = null;
			int count = 0, ticks = 0;
			timer.Interval = 200;
			timer.Tick += delegate {
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null || dialog == answered) return;
				// ファイルダイアログは一覧を作り終えるまで待つ (すぐに押すと Mono のサムネイル作成と行き詰まる)
				if (++ticks == 1 && fileNames[count] != "") {
					Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileNames[count];
				}
				// A dialog is confirmed on its fourth tick after it appears, about 800 ms at the
				// 200 ms interval. Its file name is typed in on the first tick.
				if (ticks < 4) return;
				FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null) messages.Add((string)text.GetValue(dialog));
				// Remembering the answered dialog stops it from being handled again while it is
				// still closing.
				answered = dialog;
				ticks = 0;
				if (++count == fileNames.Length) timer.Stop();
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
		}
		
		private static IEnumerable<Control> Controls(Control parent)
		{
			foreach (Control child in parent.Controls) {
				yield return child;
				foreach (Control grandchild in Controls(child)) yield return grandchild;
			}
		}
		
		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
