/*
 * Tests drive a Windows Forms text editor through its menus, both inside the test process and as a
 * separate process. Form1Tests builds a fresh form for each test, shows it, waits until it is
 * active and then clicks menu items by their text path. File dialogs are answered by a timer that
 * Answer must start before the click that opens the dialog. ProgramTests starts the assembly under
 * mono and uses xdotool to click File then Exit, expecting exit code zero. Parallel runs are off
 * because the tests share the screen, focus and clipboard.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 文字处理.Tests
{
	// 每个测试按 Main 的方式新建 Form1，显示在屏幕上，再点击它的菜单项
	public class Form1Tests : IDisposable
	{
		private readonly Form1 form = new Form1();
		/// <summary>
		/// A random folder per test, deleted with its files in Dispose.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public Form1Tests()
		{
			Directory.CreateDirectory(this.folder);
			this.form.Show();
			this.form.Activate();
			Stopwatch watch = Stopwatch.StartNew();
			// Waits up to 5 seconds for the form to take focus; if it never does, the test carries
			// on anyway.
			while (Form.ActiveForm != this.form && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
			}
		}

		public void Dispose()
		{
			this.form.Dispose();
			// 让窗口真的从显示器上消失，退出测试才不会把它当成新启动的程序窗口
			Application.DoEvents();
			Directory.Delete(this.folder, true);
		}

		private RichTextBox Box
		{
			// Relies on the rich text box being the form's first control.
			get { return (RichTextBox)this.form.Controls[0]; }
		}

		private void Click(params string[] path)
		{
			Menu menu = this.form.Menu;
			foreach (string text in path)
			{
				// First throws if a level has no item with that text, and an empty path fails the
				// cast to MenuItem below.
				menu = menu.MenuItems.Cast<MenuItem>().First(item => item.Text == text);
			}
			((MenuItem)menu).PerformClick();
		}

		// 像用户一样在随后弹出的文件对话框里填入文件名并按回车（对话框的默认按钮）
		private static void Answer(string fileName)
		{
			// A Windows Forms timer ticks on the UI thread, so it still runs while the modal
			// dialog pumps messages.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Form.ActiveForm;
				// Ticks do nothing until some form other than Form1 with an accept button, the
				// dialog, is active.
				if (dialog == null || dialog is Form1 || dialog.AcceptButton == null)
				{
					return;
				}
				// Disposing first makes the answer happen only once.
				timer.Dispose();
				// Assumes focus sits in the file name field.
				dialog.ActiveControl.Text = fileName;
				dialog.AcceptButton.PerformClick();
			};
			timer.Start();
		}

		[Fact]
		public void NewClearsTextAndNamesWindowUntitled()
		{
			this.Box.Text = "旧的内容";
			this.Click("文件", "新建");
			Assert.Equal("", this.Box.Text);
			Assert.Equal("未命名", this.form.Text);
		}

		[Theory]
		[InlineData("第一行\nline two\n")]
		[InlineData("")]
		public void OpenShowsChosenFileInPlaceOfOldTextAndTakesItsPath(string content)
		{
			string file = Path.Combine(this.folder, "a.txt");
			File.WriteAllText(file, content);
			this.Box.Text = "旧的内容";
			Answer(file);
			this.Click("文件", "打开");
			// Dropping \r makes the check independent of line endings; the empty case proves old
			// text is replaced.
			Assert.Equal(content, this.Box.Text.Replace("\r", ""));
			Assert.Equal(file, this.form.Text);
		}

		[Fact]
		public void SaveWritesTextUnderTypedNameAndTakesItsPath()
		{
			string file = Path.Combine(this.folder, "new.txt");
			this.Box.Text = "hello, world";
			Answer(file);
			this.Click("文件", "保存");
			// TrimEnd tolerates a trailing newline added on save.
			Assert.Equal("hello, world", File.ReadAllText(file).TrimEnd());
			Assert.Equal(file, this.form.Text);
		}

		[Fact]
		public void CutCopyAndPasteMoveSelectionThroughClipboard()
		{
			this.Box.Text = "abcdef";
			this.Box.Select(0, 3);
			this.Click("编辑", "剪切");
			Assert.Equal("def", this.Box.Text);
			this.Box.Select(3, 0);
			this.Click("编辑", "粘贴");
			// Mono 粘贴剪贴板里的 RTF 时会多出一个段落结束符
			Assert.Equal("defabc", this.Box.Text.Replace("\n", ""));
			this.Box.Select(0, 3);
			this.Click("编辑", "复制");
			// With "def" copied and the caret at the end, "defabc" becomes "defabcdef".
			this.Box.Select(this.Box.TextLength, 0);
			this.Click("编辑", "粘贴");
			Assert.Equal("defabcdef", this.Box.Text.Replace("\n", ""));
		}

		[Theory]
		[InlineData("小字体（10）", 10f)]
		[InlineData("大字体（20）", 20f)]
		public void SizeItemsSetFontSize(string item, float size)
		{
			this.Click("字体颜色", "大小", item);
			Assert.Equal(size, this.Box.Font.Size);
		}

		[Fact]
		public void ColourItemsSetForeAndBackColour()
		{
			foreach (var pair in new[] { Tuple.Create("红", Color.Red), Tuple.Create("黄", Color.Yellow), Tuple.Create("绿", Color.Green) })
			{
				this.Click("字体颜色", "颜色", "前景色", pair.Item1);
				Assert.Equal(pair.Item2, this.Box.ForeColor);
				this.Click("字体颜色", "颜色", "背景色", pair.Item1);
				Assert.Equal(pair.Item2, this.Box.BackColor);
			}
		}
	}

	// 程序作为自己的进程启动，用 xdotool 在它的窗口上点击 文件 → 退出
	public class ProgramTests
	{
		private static string XDoTool(string arguments)
		{
			// Output is read to the end before WaitForExit, so a full pipe cannot block xdotool.
			ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
			// Makes window names come back as UTF-8.
			start.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output.Trim();
			}
		}

		// xdotool 的 --name 不认中文标题，只好逐个比较窗口名
		private static string FindWindow(string title)
		{
			// An empty name pattern matches every visible window, and each id is then asked for
			// its name.
			foreach (string window in XDoTool("search --onlyvisible --name \"\"").Split('\n'))
			{
				if (window != "" && XDoTool("getwindowname " + window) == title)
				{
					return window;
				}
			}
			return null;
		}

		[Fact]
		public void StartShowsWindowAndExitEndsProcess()
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\"") { UseShellExecute = false };
			using (Process program = Process.Start(start))
			{
				try
				{
					string window = null;
					Stopwatch watch = Stopwatch.StartNew();
					// Polls for up to 30 seconds while mono starts the program.
					while (window == null && watch.ElapsedMilliseconds < 30000)
					{
						window = FindWindow("文字处理");
					}
					Assert.NotNull(window);
					// 文件 在菜单栏的左端，退出 是它下拉菜单的第四项
					XDoTool("mousemove --window " + window + " 15 10 click 1 sleep 1 mousemove --window " + window + " 26 87 click 1");
					Assert.True(program.WaitForExit(10000));
					Assert.Equal(0, program.ExitCode);
				}
				finally
				{
					// Kills the program if an assertion failed, so no window outlives the test.
					if (!program.HasExited)
					{
						program.Kill();
					}
				}
			}
		}
	}
}
