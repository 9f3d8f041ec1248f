/*
 * A small plain-text editor: one RichTextBox fills the window, and a nested menu offers new, open,
 * save and exit, cut, copy and paste, plus font size and foreground and background colours. Main
 * runs the message loop on a new Form1, whose constructor calls InitializeComponent. That method
 * assigns every control through its wrapper property, so each setter that names a Click handler
 * subscribes it as the item is created. It then builds the menu tree and sets the dialog filters.
 * After that, each handler acts directly on the shared RichTextBox or on one of the two file
 * dialogs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 文字处理
{
	/// <summary>
	/// Holds the only window of the program; its whole state is the controls kept in the fields
	/// below, which every menu handler reads or changes.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Root of the menu bar; it holds the three top-level items MenuItem1, MenuItem6 and
		/// MenuItem10 in that order and is attached to the form through the Menu property.
		/// </summary>
		private System.Windows.Forms.MainMenu _MainMenu1;
		/// <summary>
		/// The single editing surface; open, save, clipboard, font and colour actions all work on
		/// this one control.
		/// </summary>
		private System.Windows.Forms.RichTextBox _RichTextBox1;
		private System.Windows.Forms.MenuItem _MenuItem1;
		private System.Windows.Forms.MenuItem _MenuItem2;
		private System.Windows.Forms.MenuItem _MenuItem3;
		private System.Windows.Forms.MenuItem _MenuItem4;
		private System.Windows.Forms.MenuItem _MenuItem5;
		private System.Windows.Forms.MenuItem _MenuItem6;
		private System.Windows.Forms.MenuItem _MenuItem7;
		private System.Windows.Forms.MenuItem _MenuItem8;
		private System.Windows.Forms.MenuItem _MenuItem9;
		private System.Windows.Forms.MenuItem _MenuItem10;
		private System.Windows.Forms.MenuItem _MenuItem11;
		private System.Windows.Forms.MenuItem _MenuItem12;
		/// <summary>
		/// The numbers follow creation order, not menu position: MenuItem14 sits beside MenuItem12
		/// under MenuItem11, while MenuItem13 is the second child of MenuItem10.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem14;
		private System.Windows.Forms.MenuItem _MenuItem13;
		private System.Windows.Forms.MenuItem _MenuItem15;
		private System.Windows.Forms.MenuItem _MenuItem17;
		private System.Windows.Forms.MenuItem _MenuItem18;
		private System.Windows.Forms.MenuItem _MenuItem19;
		private System.Windows.Forms.MenuItem _MenuItem16;
		private System.Windows.Forms.MenuItem _MenuItem20;
		private System.Windows.Forms.MenuItem _MenuItem21;
		private System.Windows.Forms.MenuItem _MenuItem22;
		/// <summary>
		/// Read only after ShowDialog returns OK, so FileName is always the path the user just
		/// confirmed.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		/// <summary>
		/// Container released by Dispose when disposing is true; Dispose checks it for null first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Windows Forms and the clipboard calls in the Cut, Copy and Paste handlers need a
		/// single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Blocks until this form closes, then Main returns and the process ends.
			System.Windows.Forms.Application.Run(new Form1());
		}

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Managed components are released only on the disposing path; base.Dispose always runs
		/// last so the form's own window resources are freed even when components is null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All wrapper properties follow one pattern: the getter returns the backing field, and the
		/// setter swaps it under a lock on this instance because of MethodImplOptions.Synchronized.
		/// </summary>
		internal virtual System.Windows.Forms.MainMenu MainMenu1
		{
			get
			{
				return this._MainMenu1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The empty blocks mean this control has no event wiring; the setter just stores
				// the new value.
				if (this._MainMenu1 != null)
				{
				}
				this._MainMenu1 = value;
				if (this._MainMenu1 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.RichTextBox RichTextBox1
		{
			get
			{
				return this._RichTextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._RichTextBox1 != null)
				{
				}
				this._RichTextBox1 = value;
				if (this._RichTextBox1 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem1
		{
			get
			{
				return this._MenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem1 != null)
				{
				}
				this._MenuItem1 = value;
				if (this._MenuItem1 != null)
				{
				}
			}
		}
		/// <summary>
		/// Like the other handler-bearing items, this setter moves the Click subscription to the
		/// new item. For example, assigning a fresh MenuItem first detaches MenuItem2_Click from
		/// the old item and then attaches it to the new one, so no item keeps the handler twice.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem2
		{
			get
			{
				return this._MenuItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching before replacing stops the old item from still calling the handler
				// after reassignment.
				if (this._MenuItem2 != null)
				{
					this._MenuItem2.Click -= new System.EventHandler(this.MenuItem2_Click);
				}
				this._MenuItem2 = value;
				if (this._MenuItem2 != null)
				{
					this._MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
				}
			}
		}
		
		/// <summary>
		/// Same swap pattern; clicks go to MenuItem3_Click, which loads a file.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem3
		{
			get
			{
				return this._MenuItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click -= new System.EventHandler(this.MenuItem3_Click);
				}
				this._MenuItem3 = value;
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
				}
			}
		}
		
		/// <summary>
		/// Same swap pattern; clicks go to MenuItem4_Click, which saves the text.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem4
		{
			get
			{
				return this._MenuItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click -= new System.EventHandler(this.MenuItem4_Click);
				}
				this._MenuItem4 = value;
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem5
		{
			get
			{
				return this._MenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem5 != null)
				{
					this._MenuItem5.Click -= new System.EventHandler(this.MenuItem5_Click);
				}
				this._MenuItem5 = value;
				if (this._MenuItem5 != null)
				{
					this._MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
				}
			}
		}
		
		/// <summary>
		/// No Click wiring because this item only opens its submenu of cut, copy and paste.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem6
		{
			get
			{
				return this._MenuItem6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem6 != null)
				{
				}
				this._MenuItem6 = value;
				if (this._MenuItem6 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem7
		{
			get
			{
				return this._MenuItem7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem7 != null)
				{
					this._MenuItem7.Click -= new System.EventHandler(this.MenuItem7_Click);
				}
				this._MenuItem7 = value;
				if (this._MenuItem7 != null)
				{
					this._MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem8
		{
			get
			{
				return this._MenuItem8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem8 != null)
				{
					this._MenuItem8.Click -= new System.EventHandler(this.MenuItem8_Click);
				}
				this._MenuItem8 = value;
				if (this._MenuItem8 != null)
				{
					this._MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem9
		{
			get
			{
				return this._MenuItem9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem9 != null)
				{
					this._MenuItem9.Click -= new System.EventHandler(this.MenuItem9_Click);
				}
				this._MenuItem9 = value;
				if (this._MenuItem9 != null)
				{
					this._MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
				}
			}
		}
		
		/// <summary>
		/// A parent item only; its children MenuItem11 and MenuItem13 lead to the size and colour
		/// submenus.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem10
		{
			get
			{
				return this._MenuItem10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem10 != null)
				{
				}
				this._MenuItem10 = value;
				if (this._MenuItem10 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem11
		{
			get
			{
				return this._MenuItem11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem11 != null)
				{
				}
				this._MenuItem11 = value;
				if (this._MenuItem11 != null)
				{
				}
			}
		}
		/// <summary>
		/// MenuItem12 and MenuItem14 are the two size choices; their handlers set 10 and 20 point
		/// respectively.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem12
		{
			get
			{
				return this._MenuItem12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem12 != null)
				{
					this._MenuItem12.Click -= new System.EventHandler(this.MenuItem12_Click);
				}
				this._MenuItem12 = value;
				if (this._MenuItem12 != null)
				{
					this._MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem13
		{
			get
			{
				return this._MenuItem13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem13 != null)
				{
				}
				this._MenuItem13 = value;
				if (this._MenuItem13 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem14
		{
			get
			{
				return this._MenuItem14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem14 != null)
				{
					this._MenuItem14.Click -= new System.EventHandler(this.MenuItem14_Click);
				}
				this._MenuItem14 = value;
				if (this._MenuItem14 != null)
				{
					this._MenuItem14.Click += new System.EventHandler(this.MenuItem14_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem15
		{
			get
			{
				return this._MenuItem15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem15 != null)
				{
				}
				this._MenuItem15 = value;
				if (this._MenuItem15 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem16
		{
			get
			{
				return this._MenuItem16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem16 != null)
				{
				}
				this._MenuItem16 = value;
				if (this._MenuItem16 != null)
				{
				}
			}
		}
		/// <summary>
		/// MenuItem17 to MenuItem19 sit under MenuItem15 and set the foreground colour, while
		/// MenuItem20 to MenuItem22 sit under MenuItem16 and set the background colour.
		/// </summary>
		internal virtual System.Windows.Forms.MenuItem MenuItem17
		{
			get
			{
				return this._MenuItem17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem17 != null)
				{
					this._MenuItem17.Click -= new System.EventHandler(this.MenuItem17_Click);
				}
				this._MenuItem17 = value;
				if (this._MenuItem17 != null)
				{
					this._MenuItem17.Click += new System.EventHandler(this.MenuItem17_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem18
		{
			get
			{
				return this._MenuItem18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem18 != null)
				{
					this._MenuItem18.Click -= new System.EventHandler(this.MenuItem18_Click);
				}
				this._MenuItem18 = value;
				if (this._MenuItem18 != null)
				{
					this._MenuItem18.Click += new System.EventHandler(this.MenuItem18_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem19
		{
			get
			{
				return this._MenuItem19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem19 != null)
				{
					this._MenuItem19.Click -= new System.EventHandler(this.MenuItem19_Click);
				}
				this._MenuItem19 = value;
				if (this._MenuItem19 != null)
				{
					this._MenuItem19.Click += new System.EventHandler(this.MenuItem19_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem20
		{
			get
			{
				return this._MenuItem20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem20 != null)
				{
					this._MenuItem20.Click -= new System.EventHandler(this.MenuItem20_Click);
				}
				this._MenuItem20 = value;
				if (this._MenuItem20 != null)
				{
					this._MenuItem20.Click += new System.EventHandler(this.MenuItem20_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem21
		{
			get
			{
				return this._MenuItem21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem21 != null)
				{
					this._MenuItem21.Click -= new System.EventHandler(this.MenuItem21_Click);
				}
				this._MenuItem21 = value;
				if (this._MenuItem21 != null)
				{
					this._MenuItem21.Click += new System.EventHandler(this.MenuItem21_Click);
				}
			}
		}
		
		internal virtual System.Windows.Forms.MenuItem MenuItem22
		{
			get
			{
				return this._MenuItem22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MenuItem22 != null)
				{
					this._MenuItem22.Click -= new System.EventHandler(this.MenuItem22_Click);
				}
				this._MenuItem22 = value;
				if (this._MenuItem22 != null)
				{
					this._MenuItem22.Click += new System.EventHandler(this.MenuItem22_Click);
				}
			}
		}
		
		
		
		/// <summary>
		/// Neither dialog has events wired; the open and save handlers read FileName only after an
		/// OK result.
		/// </summary>
		internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
		{
			get
			{
				return this._SaveFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._SaveFileDialog1 != null)
				{
				}
				this._SaveFileDialog1 = value;
				if (this._SaveFileDialog1 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
		{
			get
			{
				return this._OpenFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OpenFileDialog1 != null)
				{
				}
				this._OpenFileDialog1 = value;
				if (this._OpenFileDialog1 != null)
				{
				}
			}
		}

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器来修改它。
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.MenuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuItem11 = new System.Windows.Forms.MenuItem();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			this.MenuItem14 = new System.Windows.Forms.MenuItem();
			this.MenuItem13 = new System.Windows.Forms.MenuItem();
			this.MenuItem15 = new System.Windows.Forms.MenuItem();
			this.MenuItem17 = new System.Windows.Forms.MenuItem();
			this.MenuItem18 = new System.Windows.Forms.MenuItem();
			this.MenuItem19 = new System.Windows.Forms.MenuItem();
			this.MenuItem16 = new System.Windows.Forms.MenuItem();
			this.MenuItem20 = new System.Windows.Forms.MenuItem();
			this.MenuItem21 = new System.Windows.Forms.MenuItem();
			this.MenuItem22 = new System.Windows.Forms.MenuItem();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			//
			//MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem1, this.MenuItem6, this.MenuItem10});
			//
			//MenuItem1
			//
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem2, this.MenuItem3, this.MenuItem4, this.MenuItem5});
			this.MenuItem1.Text = "文件";
			//
			//MenuItem2
			//
			this.MenuItem2.Index = 0;
			this.MenuItem2.Text = "新建";
			//
			//MenuItem3
			//
			this.MenuItem3.Index = 1;
			this.MenuItem3.Text = "打开";
			//
			//MenuItem4
			//
			this.MenuItem4.Index = 2;
			this.MenuItem4.Text = "保存";
			//
			//MenuItem5
			//
			this.MenuItem5.Index = 3;
			this.MenuItem5.Text = "退出";
			//
			//MenuItem6
			//
			this.MenuItem6.Index = 1;
			this.MenuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem7, this.MenuItem8, this.MenuItem9});
			this.MenuItem6.Text = "编辑";
			//
			//MenuItem7
			//
			this.MenuItem7.Index = 0;
			this.MenuItem7.Text = "剪切";
			//
			//MenuItem8
			//
			this.MenuItem8.Index = 1;
			this.MenuItem8.Text = "复制";
			//
			//MenuItem9
			//
			this.MenuItem9.Index = 2;
			this.MenuItem9.Text = "粘贴";
			//
			//MenuItem10
			//
			this.MenuItem10.Index = 2;
			this.MenuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem11, this.MenuItem13});
			this.MenuItem10.Text = "字体颜色";
			//
			//MenuItem11
			//
			this.MenuItem11.Index = 0;
			this.MenuItem11.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem12, this.MenuItem14});
			this.MenuItem11.Text = "大小";
			//
			//MenuItem12
			//
			this.MenuItem12.Index = 0;
			this.MenuItem12.Text = "小字体（10）";
			//
			//MenuItem14
			//
			this.MenuItem14.Index = 1;
			this.MenuItem14.Text = "大字体（20）";
			//
			//MenuItem13
			//
			this.MenuItem13.Index = 1;
			this.MenuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem15, this.MenuItem16});
			this.MenuItem13.Text = "颜色";
			//
			//MenuItem15
			//
			this.MenuItem15.Index = 0;
			this.MenuItem15.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem17, this.MenuItem18, this.MenuItem19});
			this.MenuItem15.Text = "前景色";
			//
			//MenuItem17
			//
			this.MenuItem17.Index = 0;
			this.MenuItem17.Text = "红";
			//
			//MenuItem18
			//
			this.MenuItem18.Index = 1;
			this.MenuItem18.Text = "黄";
			//
			//MenuItem19
			//
			this.MenuItem19.Index = 2;
			this.MenuItem19.Text = "绿";
			//
			//MenuItem16
			//
			this.MenuItem16.Index = 1;
			this.MenuItem16.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.MenuItem20, this.MenuItem21, this.MenuItem22});
			this.MenuItem16.Text = "背景色";
			//
			//MenuItem20
			//
			this.MenuItem20.Index = 0;
			this.MenuItem20.Text = "红";
			//
			//MenuItem21
			//
			this.MenuItem21.Index = 1;
			this.MenuItem21.Text = "黄";
			//
			//MenuItem22
			//
			this.MenuItem22.Index = 2;
			this.MenuItem22.Text = "绿";
			//
			//RichTextBox1
			//
			this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBox1.Location = new System.Drawing.Point(0, 0);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(292, 266);
			this.RichTextBox1.TabIndex = 0;
			this.RichTextBox1.Text = "";
			//
			//SaveFileDialog1
			//
			this.SaveFileDialog1.Filter = "Text(*.txt)|*.txt";
			//
			//OpenFileDialog1
			//
			this.OpenFileDialog1.Filter = "Text(*.txt)|*.txt";
			//
			//Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.RichTextBox1);
			this.Menu = this.MainMenu1;
			this.Name = "Form1";
			this.Text = "文字处理";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clearing Text empties the document, but font and colours stay as they were because they
		/// belong to the control and not to the text. The title is set through Form.ActiveForm,
		/// which is this window when its own menu is clicked.
		/// </summary>
		private void MenuItem2_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.Text = "";
			Form.ActiveForm.Text = "未命名";
		}

		/// <summary>
		/// Cancelling the dialog returns at once and leaves the text and title untouched.
		/// </summary>
		private void MenuItem3_Click(System.Object sender, System.EventArgs e)
		{
			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// File number 1 is the handle that the EOF, LineInput and FileClose calls below refer
			// to; it opens in input mode with default access, default sharing and the default
			// record length.
			FileSystem.FileOpen(1, OpenFileDialog1.FileName, OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
			RichTextBox1.Text = "";
			// EOF is tested before each read, so an empty file leaves Text empty.
			while (! FileSystem.EOF(1))
			{
				// LineInput returns a line without its terminator, so CR LF is appended after
				// every line. For example, a file holding "a", a newline and "b" with no final
				// newline loads as "a\r\nb\r\n", so the loaded text always ends with a line break.
				RichTextBox1.Text = RichTextBox1.Text + FileSystem.LineInput(1) + "\r\n";
			}
			// Closing frees file number 1 so a later open can reuse it.
			FileSystem.FileClose(1);
			// The title shows the full path of the file just loaded.
			this.Text = OpenFileDialog1.FileName;
		}

		private void MenuItem4_Click(System.Object sender, System.EventArgs e)
		{
			if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// PlainText writes only the characters; the font and colours set from the menu are not
			// stored in the file.
			RichTextBox1.SaveFile(SaveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
			// The title switches to the saved path, matching the behaviour after opening.
			this.Text = SaveFileDialog1.FileName;
		}

		private void MenuItem5_Click(System.Object sender, System.EventArgs e)
		{
			// Ends the whole application at once rather than closing just this form.
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}

		/// <summary>
		/// Works on the current selection and the system clipboard; with nothing selected, Cut and
		/// Copy change nothing.
		/// </summary>
		private void MenuItem7_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.Cut();
		}

		private void MenuItem8_Click(System.Object sender, System.EventArgs e)
		{
			// Copy leaves the text unchanged and only fills the clipboard.
			RichTextBox1.Copy();
		}

		private void MenuItem9_Click(System.Object sender, System.EventArgs e)
		{
			// Inserts the clipboard contents at the caret, replacing any selection.
			RichTextBox1.Paste();
		}

		/// <summary>
		/// Replaces the font of the whole control, not only the selection, with the named family at
		/// 10 points; the family name is passed as it stands.
		/// </summary>
		private void MenuItem12_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.Font = new Font("宋体", 10.0f);
		}

		private void MenuItem14_Click(System.Object sender, System.EventArgs e)
		{
			// Same as the small-size handler but at 20 points.
			RichTextBox1.Font = new Font("宋体", 20.0f);
		}

		private void MenuItem17_Click(System.Object sender, System.EventArgs e)
		{
			// ForeColor is set on the control, so the colour applies to all text and not just the
			// selection.
			RichTextBox1.ForeColor = Color.Red;
		}

		private void MenuItem18_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.ForeColor = Color.Yellow;
		}

		private void MenuItem19_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.ForeColor = Color.Green;
		}

		/// <summary>
		/// BackColor changes the fill of the whole control; the foreground colour is left as it
		/// was.
		/// </summary>
		private void MenuItem20_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.BackColor = Color.Red;
		}

		private void MenuItem21_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.BackColor = Color.Yellow;
		}

		private void MenuItem22_Click(System.Object sender, System.EventArgs e)
		{
			RichTextBox1.BackColor = Color.Green;
		}
	}
}
