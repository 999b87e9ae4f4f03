/*
 * Checks Form1's behaviour end to end by calling its event handlers through Ui's reflection
 * helpers, much as its buttons, keys and menus would. Each test begins from Ui.Start, which leaves
 * a shown form with an empty editor, filePath "Blank" and alert false. Any message box or dialog a
 * call opens is answered by the Ui.Answer steps, in the order the windows appear. The print tests
 * look for a new PDF under ~/PDF and read it with pdfinfo and pdftotext, and they count print jobs
 * with lpstat. After each test, UiTest disposes the open forms and puts back the settings file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ofc07brds;
using VistaNoteTELSAREX;
using Xunit;

/// <summary>
/// What the program, Form1, does, through the handlers its controls are wired to.
/// </summary>
public class ProgramTests : UiTest
{
	static string Lines(int count)
	{
		StringBuilder text = new StringBuilder();
		for (int i = 1; i <= count; i++)
		{
			text.Append("Line " + i + " of the text to print.\n");
		}
		return text.ToString();
	}

	/// <summary>
	/// Runs a program without the shell and returns everything it wrote to standard output;
	/// standard error is not captured.
	/// </summary>
	static string Run(string program, string args)
	{
		ProcessStartInfo start = new ProcessStartInfo(program, args);
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		using (Process p = Process.Start(start))
		{
			// Reading to the end before WaitForExit means a child that fills the output pipe is
			// never left waiting for a reader.
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}
	}

	/// <summary>
	/// A selection as the pointer makes it: Mono raises SelectionChanged for a drag, but for
	/// Select only before the length is set.
	/// </summary>
	static void Select(RichTextBox editor, int start, int length)
	{
		editor.Select(start, length);
		// Raising the event after Select has set both start and length lets the form's handler see
		// the final selection, such as the three selected characters that enable Cut and Copy.
		Ui.Call(editor, "OnSelectionChanged", EventArgs.Empty);
	}

	static KeyEventArgs Ctrl(Keys key)
	{
		// Builds the key data a shortcut such as Ctrl+N gives Form1_KeyDown.
		return new KeyEventArgs(Keys.Control | key);
	}

	[Fact]
	public void StartShowsTheCommandLineFileInTheEditorAndTitle()
	{
		// Starts the test assembly itself under mono so that Ui.Main runs with this command line;
		// the path is quoted in case it holds spaces.
		string program = "\"" + new Uri(typeof(Ui).Assembly.CodeBase).LocalPath + "\"";
		string path = Ui.TempFile("first line\nsecond line");
		// Ui.Main writes the title, " - ", the file name, a newline, then the editor text, so the
		// opened file's two lines follow the title line.
		Assert.Equal("VistaNoteTELSAREX - " + Path.GetFileName(path) + "\nfirst line\nsecond line", Run("mono", program + " \"" + path + "\""));
		// With no argument the file name part is "Blank" and the editor is empty.
		Assert.Equal("VistaNoteTELSAREX - Blank\n", Run("mono", program));
	}

	[Fact]
	public void NewAsksToSaveUnsavedChangesFirst()
	{
		Form1 form = Ui.Start();
		form.vistaRichTextBox1.Text = "draft";
		// Marks the text as unsaved, which is what makes New ask before clearing it.
		form.alert = true;
		using (Ui.Answer(box => Ui.Press(box, "Cancel")))
		{
			Ui.Click(form, "office07Button4_MouseClick");
		}
		Assert.Equal("draft", form.vistaRichTextBox1.Text);
		// Yes on the prompt with no file chosen leads to a file dialog; cancelling it keeps both
		// the text and the unsaved mark.
		using (Ui.Answer(box => Ui.Press(box, "Yes"), dialog => Ui.Press(dialog, "Cancel")))
		{
			Ui.Click(form, "office07Button4_MouseClick");
		}
		Assert.Equal("draft", form.vistaRichTextBox1.Text);
		Assert.True(form.alert);
		form.filePath = Ui.TempFile("draft");
		// Once filePath names a real file, No discards the draft, and New resets the path to
		// "Blank".
		using (Ui.Answer(box => Ui.Press(box, "No")))
		{
			Ui.Call(form, "Form1_KeyDown", null, Ctrl(Keys.N));
		}
		Assert.Equal("", form.vistaRichTextBox1.Text);
		Assert.Equal("Blank", form.filePath);
		form.vistaRichTextBox1.Text = "unchanged";
		// No Answer wraps this call, so it passes only if New clears the text without opening any
		// window, since alert is false by now.
		Ui.Menu(form, "menuItem18_Click");
		Assert.Equal("", form.vistaRichTextBox1.Text);
	}

	[Fact]
	public void OpenLoadsTheChosenFileAfterTheSavePrompt()
	{
		Form1 form = Ui.Start();
		string path = Ui.TempFile("opened text");
		string other = Ui.TempFile("other text");
		form.vistaRichTextBox1.Text = "draft";
		form.alert = true;
		using (Ui.Answer(box => Ui.Press(box, "Yes"), dialog => Ui.Press(dialog, "Cancel")))
		{
			Ui.Click(form, "office07Button5_MouseClick");
		}
		Assert.Equal("draft", form.vistaRichTextBox1.Text);
		// A size box holding non-numeric text during the open; the asserts below show that it does
		// not stop the file from loading.
		Ui.Get<cmbBx.ComboBox>(form, "comboBox2").textBox1.Text = "abc";
		using (Ui.Answer(box => Ui.Press(box, "No"), Ui.ChooseFile(path, "Open")))
		{
			Ui.Click(form, "office07Button5_MouseClick");
		}
		Assert.Equal("opened text", form.vistaRichTextBox1.Text);
		Assert.Equal(path, form.filePath);
		// A single step means a second window here, such as a save prompt, would fail the test, so
		// loading a file must have cleared the unsaved mark.
		using (Ui.Answer(Ui.ChooseFile(other, "Open")))
		{
			Ui.Call(form, "Form1_KeyDown", null, Ctrl(Keys.O));
		}
		Assert.Equal("other text", form.vistaRichTextBox1.Text);
		using (Ui.Answer(Ui.ChooseFile(path, "Open")))
		{
			Ui.Menu(form, "menuItem19_Click");
		}
		Assert.Equal("opened text", form.vistaRichTextBox1.Text);
	}

	[Fact]
	public void SaveAsksForAFileOnceThenWritesTheTextToIt()
	{
		Form1 form = Ui.Start();
		// Only a fresh path is returned; the file does not exist until the save writes it.
		string path = Ui.TempFile(null);
		form.vistaRichTextBox1.Text = "first";
		form.alert = true;
		// With filePath still "Blank", Ctrl+S asks for a file, and cancelling leaves the text
		// unsaved.
		using (Ui.Answer(dialog => Ui.Press(dialog, "Cancel")))
		{
			Ui.Call(form, "Form1_KeyDown", null, Ctrl(Keys.S));
		}
		Assert.True(form.alert);
		using (Ui.Answer(Ui.ChooseFile(path, "Save")))
		{
			Ui.Call(form, "Form1_KeyDown", null, Ctrl(Keys.S));
		}
		Assert.Equal("first", File.ReadAllText(path));
		Assert.Equal(path, form.filePath);
		form.vistaRichTextBox1.Text = "second";
		// Now that filePath is set, the ribbon button and the menu item write straight to it, with
		// no dialog and no Answer.
		Ui.Click(form, "office07Button6_MouseClick");
		Assert.Equal("second", File.ReadAllText(path));
		form.vistaRichTextBox1.Text = "third";
		Ui.Menu(form, "menuItem20_Click");
		Assert.Equal("third", File.ReadAllText(path));
	}

	[Fact]
	public void SaveAsWritesToTheNewFileAndKeepsIt()
	{
		Form1 form = Ui.Start();
		string first = Ui.TempFile("old");
		string copy = Ui.TempFile(null);
		form.filePath = first;
		form.vistaRichTextBox1.Text = "copied";
		using (Ui.Answer(Ui.ChooseFile(copy, "Save")))
		{
			Ui.Menu(form, "menuItem21_Click");
		}
		Assert.Equal("copied", File.ReadAllText(copy));
		// Save As must leave the previous file untouched while filePath moves to the new one.
		Assert.Equal("old", File.ReadAllText(first));
		Assert.Equal(copy, form.filePath);
	}

	[Fact]
	public void EditButtonsAndMenuFollowSelectionClipboardAndUndo()
	{
		Form1 form = Ui.Start();
		RichTextBox editor = form.vistaRichTextBox1;
		Office07Button cut = Ui.Get<Office07Button>(form, "office07Button3");
		Office07Button paste = Ui.Get<Office07Button>(form, "office07Button2");
		Office07Button undo = Ui.Get<Office07Button>(form, "office07Button8");
		Office07Button redo = Ui.Get<Office07Button>(form, "office07Button10");
		MenuItem copyItem = Ui.Get<MenuItem>(form, "menuItem10");
		editor.Text = "cut this";
		// Selecting "cut" enables the Cut button and the Copy menu item.
		Select(editor, 0, 3);
		Assert.True(cut.Enabled);
		Assert.True(copyItem.Enabled);
		// Cutting puts "cut" on the clipboard, which enables Paste, and it makes an undo step.
		Ui.Click(form, "office07Button3_MouseClick_1");
		Assert.Equal(" this", editor.Text);
		Assert.True(paste.Enabled);
		Assert.True(undo.Enabled);
		// Caret at the end with nothing selected, so the paste appends: " this" + "cut" = "
		// thiscut".
		Select(editor, editor.TextLength, 0);
		Ui.Click(form, "office07Button2_MouseClick_1");
		Assert.Equal(" thiscut", editor.Text);
		// In " thiscut", start 1 with length 4 covers "this", which the Copy item puts on the
		// clipboard.
		Select(editor, 1, 4);
		Ui.Menu(form, "menuItem10_Click");
		Assert.Equal("this", Clipboard.GetText());
		Ui.Click(form, "office07Button8_MouseClick");
		Assert.True(redo.Enabled);
		// menuItem14 selects everything, and menuItem12 then removes the whole selection.
		Ui.Menu(form, "menuItem14_Click");
		Assert.Equal(editor.TextLength, editor.SelectionLength);
		Ui.Menu(form, "menuItem12_Click");
		Assert.Equal("", editor.Text);
		// The inserted time may be shown only to the second, so a margin of two seconds keeps the
		// parsed value from falling before the moment of the click.
		DateTime before = DateTime.Now.AddSeconds(-2);
		Ui.Menu(form, "menuItem15_Click");
		Assert.InRange(DateTime.Parse(editor.Text), before, DateTime.Now);
		Assert.True(form.alert);
	}

	/// <summary>
	/// Runs a print and waits for the PDF it adds to ~/PDF, which must hold all of Lines(150)
	/// in order on as many pages as it needs.
	/// </summary>
	static void AssertPrintsAllLines(Action print)
	{
		// Folder where the PDF printer puts its output.
		string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		Func<string[]> pdfs = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
		// Each PDF already present, with its write time, so a new or rewritten file can be told
		// apart from an old one.
		System.Collections.Generic.Dictionary<string, DateTime> before = pdfs().ToDictionary(pdf => pdf, pdf => File.GetLastWriteTime(pdf));
		print();
		string printed = "";
		int pages = 0;
		// Checks every 500 ms, up to 60 times (about 30 seconds), and stops after the first pass
		// that reads a page count.
		for (int wait = 0; wait < 60 && pages == 0; wait++)
		{
			System.Threading.Thread.Sleep(500);
			foreach (string pdf in pdfs())
			{
				// Files unchanged since before the print are skipped without running pdfinfo.
				bool old = before.ContainsKey(pdf) && before[pdf] == File.GetLastWriteTime(pdf);
				string info = old ? "" : Run("pdfinfo", "\"" + pdf + "\"");
				// A PDF still being written can give output without "Pages:"; it is tried again on
				// the next pass.
				if (info.Contains("Pages:"))
				{
					// Takes the number after "Pages:" up to the end of that line, so "Pages:
					// 3\n" gives 3.
					pages = int.Parse(info.Substring(info.IndexOf("Pages:") + 6).Trim().Split('\n')[0]);
					printed = Run("pdftotext", "\"" + pdf + "\" -");
				}
			}
		}
		Assert.InRange(pages, 3, 4);
		int at = 0;
		for (int i = 1; i <= 150; i++)
		{
			at = printed.IndexOf("Line " + i + " of", at);
			Assert.True(at >= 0, "Line " + i + " is not printed in order");
		}
	}

	[Fact]
	public void PrintPutsAllTheTextOnAsManyPagesAsItNeeds()
	{
		Form1 form = Ui.Start();
		form.vistaRichTextBox1.Text = Lines(150);
		// Ctrl+P and menuItem23 each open a print dialog; cancelling both must print nothing.
		using (Ui.Answer(dialog => Ui.Press(dialog, "Cancel"), dialog => Ui.Press(dialog, "Cancel")))
		{
			Ui.Call(form, "Form1_KeyDown", null, Ctrl(Keys.P));
			Ui.Menu(form, "menuItem23_Click");
		}
		// Prints from the preview window's own Print button, then closes the preview.
		AssertPrintsAllLines(delegate
		{
			using (Ui.Answer(preview =>
			{
				Ui.Click(preview, "Button_Print_MouseClick");
				Ui.Click(preview, "Button_Close_MouseClick");
			}))
			{
				Ui.Click(form, "office07Button11_MouseClick");
			}
		});
		// The ribbon Print after a preview that printed nothing, on the printer picked in the
		// print dialog.
		Func<int> jobsOnPdf2 = () => Run("lpstat", "-W all -o PDF2").Split('\n').Length;
		// Counts the lines of lpstat's job list for PDF2; only the difference matters, so a
		// trailing empty line does not change the result.
		int before = jobsOnPdf2();
		AssertPrintsAllLines(delegate
		{
			// The first step closes the preview that menuItem24 opens, once DoEvents has let it
			// draw; the second picks PDF2 in the ribbon Print's dialog.
			using (Ui.Answer(preview =>
			{
				Application.DoEvents();
				Ui.Click(preview, "Button_Close_MouseClick");
			}, dialog =>
			{
				Ui.Controls(dialog).OfType<ComboBox>().Single().SelectedItem = "PDF2";
				Ui.Press(dialog, "OK");
			}))
			{
				Ui.Menu(form, "menuItem24_Click");
				Ui.Click(form, "office07Button9_MouseClick");
			}
		});
		// Exactly one job more on PDF2 means the ribbon Print used the printer picked in its
		// dialog.
		Assert.Equal(before + 1, jobsOnPdf2());
	}

	[Fact]
	public void PrintPagesFollowTheTextAndStartOverEachTime()
	{
		Form1 form = Ui.Start();
		PrintDocument document = Ui.Get<PrintDocument>(form, "printDocument1");
		// A PreviewPrintController makes Print draw the pages into memory rather than send them to
		// a printer, so the page count comes without a print job.
		Func<int> pages = delegate
		{
			PreviewPrintController preview = new PreviewPrintController();
			document.PrintController = preview;
			document.Print();
			return preview.GetPreviewPageInfo().Length;
		};
		// Even an empty editor yields one page.
		Assert.Equal(1, pages());
		form.vistaRichTextBox1.Text = Lines(150);
		int count = pages();
		Assert.InRange(count, 3, 4);
		// Printing again gives the same count, so the page position starts over for each print.
		Assert.Equal(count, pages());
	}

	[Fact]
	public void PrintPreviewStepsThroughThePagesAndZooms()
	{
		Form1 form = Ui.Start();
		form.vistaRichTextBox1.Text = Lines(150);
		string[] labels = new string[3];
		double zoom = 0;
		int columns = 0;
		using (Ui.Answer(preview =>
		{
			PrintPreviewControl view = Ui.Get<PrintPreviewControl>(preview, "printPreviewControl1");
			Label page = ((vstpv.PrintPreview)preview).label1;
			// Lets the preview lay out its pages before the page label is read.
			Application.DoEvents();
			labels[0] = page.Text;
			Ui.Click(preview, "Button_Forward_MouseClick");
			labels[1] = page.Text;
			Ui.Click(preview, "Button_Back_MouseClick");
			labels[2] = page.Text;
			Ui.Click(preview, "Button_ThreePage_MouseClick");
			columns = view.Columns;
			// Picking "%75" in the zoom box must set the preview control's Zoom to 0.75.
			Ui.Get<cmbBx.ComboBox>(preview, "comboBox1").combo1.SelectedItem = "%75";
			zoom = view.Zoom;
			Ui.Click(preview, "Button_Close_MouseClick");
		}))
		{
			Ui.Click(form, "office07Button11_MouseClick");
		}
		Assert.Equal(new string[] { "Page: 1", "Page: 2", "Page: 1" }, labels);
		Assert.Equal(3, columns);
		Assert.Equal(0.75, zoom);
		// After a print through the print dialog, the orb menu's preview has the pages and
		// sends nothing to the printer.
		AssertPrintsAllLines(delegate
		{
			using (Ui.Answer(dialog => Ui.Press(dialog, "OK")))
			{
				Ui.Click(form, "office07Button9_MouseClick");
			}
		});
		// Snapshot of the whole job queue; an unchanged queue after the preview shows the preview
		// sent no job.
		string jobs = Run("lpstat", "-W all -o");
		string second = null;
		using (Ui.Answer(preview =>
		{
			Application.DoEvents();
			Ui.Click(preview, "Button_Forward_MouseClick");
			second = ((vstpv.PrintPreview)preview).label1.Text;
			preview.Close();
		}))
		{
			Ui.Menu(form, "menuItem24_Click");
		}
		Assert.Equal("Page: 2", second);
		Assert.Equal(jobs, Run("lpstat", "-W all -o"));
	}

	[Fact]
	public void PageSetupChangesTheMarginsOfThePrint()
	{
		Form1 form = Ui.Start();
		using (Ui.Answer(dialog =>
		{
			// The field is found by name anywhere in the dialog's nested controls.
			foreach (Control c in Ui.Controls(dialog))
			{
				if (c.Name == "textbox_left")
				{
					c.Text = "10";
				}
			}
			Ui.Press(dialog, "OK");
		}))
		{
			Ui.Menu(form, "menuItem25_Click");
		}
		// Margins are in hundredths of an inch; 10 mm is about 39.4 of them, and the range allows
		// for rounding.
		Assert.InRange(Ui.Get<PrintDocument>(form, "printDocument1").DefaultPageSettings.Margins.Left, 38, 40);
	}

	[Fact]
	public void FindListsEveryMatchAndSelectsTheClickedOne()
	{
		Form1 form = Ui.Start();
		cmbBx.ComboBox word = Ui.Get<cmbBx.ComboBox>(form, "comboBox3");
		// Matching ignores case: "Cat" starts at index 4, and "cat" at index 15, after the
		// 12-character first line and its newline.
		form.vistaRichTextBox1.Text = "The Cat sat.\nA cat ran.";
		word.textBox1.Text = "cat";
		Ui.Call(form, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Enter));
		FindForm find = Ui.Get<FindForm>(form, "frm");
		Assert.True(find.Visible);
		// The list shows each match's start index with the matched text beside it, and label4
		// gives the number of matches.
		Assert.Equal("cat", find.label2.Text);
		Assert.Equal("2", find.label4.Text);
		Assert.Equal("4", find.listView1.Items[0].Text);
		Assert.Equal("Cat", find.listView1.Items[0].SubItems[1].Text);
		Assert.Equal("15", find.listView1.Items[1].Text);
		find.listView1.Items[1].Selected = true;
		// Clicking a listed match selects it in the editor: start 15, length 3.
		Ui.Call(form, "listView1_MouseClick", null, Ui.LeftClick);
		Assert.Equal(15, form.vistaRichTextBox1.SelectionStart);
		Assert.Equal("cat", form.vistaRichTextBox1.SelectedText);
		// An empty search word leads to a box captioned "VistaNote" and hides the results window.
		word.textBox1.Text = "";
		string caption = null;
		using (Ui.Answer(box => { caption = box.Text; Ui.Press(box, "OK"); }))
		{
			Ui.Click(form, "office07Button7_MouseClick");
		}
		Assert.Equal("VistaNote", caption);
		Assert.False(Ui.Get<FindForm>(form, "frm").Visible);
	}

	[Fact]
	public void ReplaceChangesTheChosenMatchAndReplaceAllEveryMatch()
	{
		Form1 form = Ui.Start();
		RichTextBox editor = form.vistaRichTextBox1;
		cmbBx.ComboBox word = Ui.Get<cmbBx.ComboBox>(form, "comboBox3");
		// Sets the text and the search word, runs Find, and returns the results window the form
		// keeps in frm.
		Func<string, string, FindForm> find = delegate(string text, string search)
		{
			editor.Text = text;
			word.textBox1.Text = search;
			Ui.Click(form, "office07Button7_MouseClick");
			return Ui.Get<FindForm>(form, "frm");
		};
		FindForm results = find("cat dog cat", "cat");
		results.comboBox1.textBox1.Text = "X";
		// Replacing the first listed match changes only that one, and its entry leaves the list.
		results.listView1.Items[0].Selected = true;
		Ui.Click(form, "findoffice07Button3_MouseClick");
		Assert.Equal("X dog cat", editor.Text);
		Assert.Single(results.listView1.Items.Cast<ListViewItem>());
		// "aaaa" holds two non-overlapping "aa" matches, at 0 and 2; replacing both with "a" gives
		// "aa".
		results = find("aaaa", "aa");
		results.comboBox1.textBox1.Text = "a";
		Ui.Click(form, "findoffice07Button2_MouseClick");
		Assert.Equal("aa", editor.Text);
		Assert.Equal("2 words replace", results.label5.Text);
		// The replacement "ba" holds the search word, yet each original "a" is replaced just once:
		// "a a" becomes "ba ba".
		results = find("a a", "a");
		results.comboBox1.textBox1.Text = "ba";
		Ui.Click(form, "findoffice07Button2_MouseClick");
		Assert.Equal("ba ba", editor.Text);
	}

	[Fact]
	public void FontBoxesChangeTheEditorFont()
	{
		Form1 form = Ui.Start();
		cmbBx.ComboBox names = Ui.Get<cmbBx.ComboBox>(form, "comboBox1");
		cmbBx.ComboBox sizes = Ui.Get<cmbBx.ComboBox>(form, "comboBox2");
		InstalledFontCollection installed = new InstalledFontCollection();
		// The font name box lists one entry per installed family.
		Assert.Equal(installed.Families.Length, names.combo1.Items.Count);
		string other = null;
		// Keeps the last family that differs from the current font and has a regular style, so a
		// regular font can be made from it.
		foreach (FontFamily family in installed.Families)
		{
			if (family.Name != form.vistaRichTextBox1.Font.Name && family.IsStyleAvailable(FontStyle.Regular))
			{
				other = family.Name;
			}
		}
		names.combo1.SelectedItem = other;
		Assert.Equal(other, form.vistaRichTextBox1.Font.Name);
		sizes.combo1.SelectedItem = "14";
		Assert.Equal(14F, form.vistaRichTextBox1.Font.Size);
		// A size typed into the box applies at once and keeps the family; text that is not a
		// number leaves the size at 21.
		sizes.textBox1.Text = "21";
		Assert.Equal(21F, form.vistaRichTextBox1.Font.Size);
		Assert.Equal(other, form.vistaRichTextBox1.Font.Name);
		sizes.textBox1.Text = "abc";
		Assert.Equal(21F, form.vistaRichTextBox1.Font.Size);
	}

	[Fact]
	public void SkinsRepaintTheWindowAndCheckTheirItem()
	{
		Form1 form = Ui.Start();
		// Each row holds a skin's menu item, the name stored in form.skin, and the body colour it
		// sets; AeroBlue is last, so the loop ends on it.
		object[][] skins = new object[][]
		{
			new object[] { "menuItem31", "AeroGray", Color.FromArgb(231, 231, 231) },
			new object[] { "menuItem32", "AeroGreen", Color.FromArgb(191, 234, 189) },
			new object[] { "menuItem33", "AeroRed", Color.FromArgb(234, 189, 189) },
			new object[] { "menuItem30", "AeroBlue", Color.FromArgb(189, 226, 234) },
		};
		foreach (object[] skin in skins)
		{
			Ui.Menu(form, skin[0] + "_Click");
			Assert.Equal(skin[1], form.skin);
			Assert.Equal(skin[2], Ui.Get<Color>(form, "bodyColor"));
			foreach (object[] item in skins)
			{
				// Only the item of the skin just chosen is checked.
				Assert.Equal(item == skin, Ui.Get<MenuItem>(form, (string)item[0]).Checked);
			}
		}
	}

	[Fact]
	public void SettingsAreStoredOnCloseAndRestoredAtStart()
	{
		Form1 form = Ui.Start();
		Ui.Menu(form, "menuItem32_Click");
		Ui.Get<cmbBx.ComboBox>(form, "comboBox2").combo1.SelectedItem = "14";
		// Closing with nothing unsaved stores the skin and font size, and the next Form1 restores
		// them; UiTest puts the file back afterwards.
		Ui.Call(form.titleButtons1.office07Button3, "OnMouseClick", Ui.LeftClick);
		Assert.False(form.IsHandleCreated);
		Form1 again = Ui.Start();
		Assert.Equal("AeroGreen", again.skin);
		Assert.Equal(14F, again.vistaRichTextBox1.Font.Size);
		Assert.True(Ui.Get<MenuItem>(again, "menuItem32").Checked);
		Assert.False(Ui.Get<MenuItem>(again, "menuItem30").Checked);
	}

	[Fact]
	public void TitleButtonsMinimizeMaximizeAndRestore()
	{
		Form1 form = Ui.Start();
		Size normal = form.Size;
		Ui.Call(form.titleButtons1.office07Button2, "OnMouseClick", Ui.LeftClick);
		// Maximizing fills the working area plus 2 pixels each way; a second click restores the
		// earlier size.
		Assert.Equal(new Size(SystemInformation.WorkingArea.Width + 2, SystemInformation.WorkingArea.Height + 2), form.Size);
		Ui.Call(form.titleButtons1.office07Button2, "OnMouseClick", Ui.LeftClick);
		Assert.Equal(normal, form.Size);
		// Without a window manager X minimizes no shown window, so this one is not shown yet.
		Form1 unshown = Ui.Unshown();
		Ui.Call(unshown.titleButtons1.office07Button1, "OnMouseClick", Ui.LeftClick);
		Assert.Equal(FormWindowState.Minimized, unshown.WindowState);
		unshown.Dispose();
	}

	[Fact]
	public void WindowMaximizesOnDoubleClickMovesByItsTopAndResizesByItsBorders()
	{
		Form1 form = Ui.Start();
		Size normal = form.Size;
		Ui.Call(form, "Form1_MouseDoubleClick", null, Ui.LeftClick);
		Assert.Equal(SystemInformation.WorkingArea.Width + 2, form.Width);
		Ui.Call(form, "Form1_MouseDoubleClick", null, Ui.LeftClick);
		Assert.Equal(normal, form.Size);
		Rectangle start = form.Bounds;
		// Dragging from (100, 10) to (130, 30) moves the window by (30, 20).
		Ui.Call(form, "Form1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
		Ui.Call(form, "Form1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 130, 30, 0));
		Ui.Call(form, "Form1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 130, 30, 0));
		Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
		// Each row holds a border's field prefix and the expected change in X, Y, width and
		// height.
		object[][] borders = new object[][]
		{
			new object[] { "borderE", 0, 0, 20, 0 },
			new object[] { "borderS", 0, 0, 0, 20 },
			new object[] { "borderSE", 0, 0, 20, 20 },
			new object[] { "borderW", -20, 0, 20, 0 },
			new object[] { "borderSW", -20, 0, 20, 20 },
			new object[] { "borderN", 0, -20, 0, 20 },
			new object[] { "borderNE", 0, -20, 20, 20 },
			new object[] { "borderNW", -20, -20, 20, 20 },
		};
		foreach (object[] border in borders)
		{
			Rectangle before = form.Bounds;
			// The drag goes 20 pixels out from the window: borderW drags x by -20, which moves the
			// left edge left and widens it by 20, while borderE ignores the y part.
			int x = (int)border[1] < 0 ? -20 : 20;
			int y = (int)border[2] < 0 ? -20 : 20;
			Ui.Call(form, border[0] + "_MouseDown", null, Ui.LeftClick);
			Ui.Call(form, border[0] + "_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
			Ui.Call(form, border[0] + "_MouseUp", null, Ui.LeftClick);
			Assert.Equal(new Rectangle(before.X + (int)border[1], before.Y + (int)border[2], before.Width + (int)border[3], before.Height + (int)border[4]), form.Bounds);
		}
	}

	[Fact]
	public void CloseAsksToSaveYesSavesNoDiscardsCancelStays()
	{
		Form1 form = Ui.Start();
		form.vistaRichTextBox1.Text = "draft";
		form.alert = true;
		// Steps in order: Cancel on the first two prompts, then Yes followed by cancelling the
		// save dialog on the next two, so all four close attempts leave the window open.
		using (Ui.Answer(box => Ui.Press(box, "Cancel"), box => Ui.Press(box, "Cancel"),
			box => Ui.Press(box, "Yes"), dialog => Ui.Press(dialog, "Cancel"), box => Ui.Press(box, "Yes"), dialog => Ui.Press(dialog, "Cancel")))
		{
			Ui.Call(form.titleButtons1.office07Button3, "OnMouseClick", Ui.LeftClick);
			form.Close();
			Ui.Call(form.titleButtons1.office07Button3, "OnMouseClick", Ui.LeftClick);
			form.Close();
		}
		Assert.True(form.IsHandleCreated);
		Assert.True(form.Visible);
		string path = Ui.TempFile("old");
		form.filePath = path;
		// With a real file path, Yes saves without a dialog, and menuItem17 then closes the form.
		using (Ui.Answer(box => Ui.Press(box, "Yes")))
		{
			Ui.Menu(form, "menuItem17_Click");
		}
		Assert.Equal("draft", File.ReadAllText(path));
		Assert.False(form.IsHandleCreated);
		Form1 second = Ui.Start();
		second.vistaRichTextBox1.Text = "thrown away";
		second.alert = true;
		using (Ui.Answer(box => Ui.Press(box, "No")))
		{
			// No closes the form and discards the text.
			Ui.Menu(second, "menuItem29_Click");
		}
		Assert.False(second.IsHandleCreated);
	}

	[Fact]
	public void TaskbarMenuOffersWhatTheWindowStateAllows()
	{
		Form1 form = Ui.Start();
		Size normal = form.Size;
		// The lParam packs 200 in the high 16 bits and 100 in the low, so (200 << 16) | 100 =
		// 13107300.
		Message sysMenu = Message.Create(form.Handle, 0x0313, IntPtr.Zero, (IntPtr)((200 << 16) | 100));
		// WndProc shows a menu that holds the thread, so the item is clicked from another thread
		// 1.5 s later at that screen point; clicking at y 255 maximizes the window.
		Ui.ClickLater(130, 255);
		Ui.Call(form, "WndProc", sysMenu);
		Assert.False(Ui.Get<MenuItem>(form, "menuItem1").Enabled);
		Assert.True(Ui.Get<MenuItem>(form, "menuItem4").Enabled);
		Assert.Equal(SystemInformation.WorkingArea.Width + 2, form.Width);
		// Clicking at y 211 restores the window, which enables menuItem1 again and disables
		// menuItem4.
		Ui.ClickLater(130, 211);
		Ui.Call(form, "WndProc", sysMenu);
		Assert.True(Ui.Get<MenuItem>(form, "menuItem1").Enabled);
		Assert.False(Ui.Get<MenuItem>(form, "menuItem4").Enabled);
		Assert.Equal(normal, form.Size);
	}

	[Fact]
	public void AboutShowsNameAndVersionUntilOk()
	{
		Form1 form = Ui.Start();
		string shown = null;
		using (Ui.Answer(box =>
		{
			// Records the window's type name and each control's text, joined by "|", to check what
			// the box shows.
			shown = box.GetType().Name;
			foreach (Control c in Ui.Controls(box))
			{
				shown += "|" + c.Text;
			}
			Ui.Press(box, "OK");
		}))
		{
			Ui.Click(form, "office07Button12_MouseClick");
		}
		Assert.StartsWith("AboutBox1|VistaNoteTELSAREX|Version ", shown);
	}

	[Fact]
	public void DroppedFileOpensAfterTheSavePrompt()
	{
		Form1 form = Ui.Start();
		string path = Ui.TempFile("dropped text");
		form.vistaRichTextBox1.Text = "draft";
		form.alert = true;
		// A drop that carries a single file path.
		DataObject data = new DataObject(DataFormats.FileDrop, new string[] { path });
		DragEventArgs drop = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
		// The first drop gets Yes, then a cancelled save dialog, so it keeps the draft; the second
		// drop gets No, which discards the draft and loads the file.
		using (Ui.Answer(box => Ui.Press(box, "Yes"), dialog => Ui.Press(dialog, "Cancel"), box => Ui.Press(box, "No")))
		{
			Ui.Call(form, "vistaRichTextBox1_DragDrop", null, drop);
			Assert.Equal("draft", form.vistaRichTextBox1.Text);
			Ui.Call(form, "vistaRichTextBox1_DragDrop", null, drop);
		}
		Assert.Equal("dropped text", form.vistaRichTextBox1.Text);
		Assert.Equal(path, form.filePath);
	}
}
