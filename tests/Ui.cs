using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VistaNoteTELSAREX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program as its user does: opens Form1, answers its dialogs, and calls the
/// handlers its buttons, keys and menus are wired to.
/// </summary>
static class Ui
{
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

	public static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

	/// <summary>
	/// The start test runs this as a program of its own, so that the command line is its
	/// own: it prints the title and the editor's text.
	/// </summary>
	public static void Main()
	{
		Form1 form = new Form1();
		Console.Write(form.Text + " - " + Path.GetFileName(form.filePath) + "\n" + form.vistaRichTextBox1.Text);
	}

	/// <summary>
	/// Form1 as constructed at the start. Under the test host the command line holds the
	/// host's arguments, which the constructor fails to open and reports in a box.
	/// </summary>
	public static Form1 Unshown()
	{
		using (Answer(box => Press(box, "OK")))
		{
			return new Form1();
		}
	}

	/// <summary>
	/// Form1 shown as the program starts it, then blank.
	/// </summary>
	public static Form1 Start()
	{
		Form1 form = Unshown();
		form.Show();
		Application.DoEvents();
		form.vistaRichTextBox1.Clear();
		form.filePath = "Blank";
		form.alert = false;
		return form;
	}

	/// <summary>
	/// Answers the modal windows that open next, a step each in turn, from a timer that ticks
	/// inside their message loops. A window beyond the steps, or a step that fails, closes its
	/// window and fails the test when the answers are disposed.
	/// </summary>
	public static Answers Answer(params Action<Form>[] steps)
	{
		return new Answers(steps);
	}

	public class Answers : IDisposable
	{
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		Form current;
		int answered;
		Exception failure;

		public Answers(Action<Form>[] steps)
		{
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form dialog = null;
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal && open.Visible && open != current)
					{
						dialog = open;
					}
				}
				if (dialog == null)
				{
					return;
				}
				// A dialog object may be shown again, as printDialog1 is for each print.
				current = dialog;
				dialog.VisibleChanged += delegate { current = null; };
				try
				{
					if (++answered > steps.Length)
					{
						throw new InvalidOperationException("Unexpected window " + dialog.Text);
					}
					steps[answered - 1](dialog);
				}
				catch (Exception e)
				{
					failure = failure ?? e;
					dialog.Close();
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
			if (failure != null)
			{
				throw new Exception("Answering a dialog failed", failure);
			}
		}
	}

	/// <summary>
	/// Clicks a pop-up menu item at a screen point with the X pointer, since a shown menu
	/// holds the thread until it closes.
	/// </summary>
	public static void ClickLater(int x, int y)
	{
		new Thread(delegate()
		{
			Thread.Sleep(1500);
			Process.Start("xdotool", "mousemove " + x + " " + y + " click 1").WaitForExit();
		}).Start();
	}

	public static IEnumerable<Control> Controls(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control inner in Controls(child))
			{
				yield return inner;
			}
		}
	}

	public static void Press(Form dialog, string text)
	{
		foreach (Control c in Controls(dialog))
		{
			if (c is Button && c.Text.Replace("&", "") == text)
			{
				((Button)c).PerformClick();
				return;
			}
		}
		throw new InvalidOperationException("No button " + text + " in " + dialog.Text);
	}

	/// <summary>
	/// Types a path into a file dialog's name box and presses its Open or Save button.
	/// </summary>
	public static Action<Form> ChooseFile(string path, string button)
	{
		return dialog =>
		{
			foreach (Control c in Controls(dialog))
			{
				if (c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*"))
				{
					c.Text = path;
				}
			}
			Press(dialog, button);
		};
	}

	public static object Call(object target, string method, params object[] args)
	{
		return target.GetType().GetMethod(method, Members).Invoke(target, args);
	}

	public static void Click(object target, string handler)
	{
		Call(target, handler, null, LeftClick);
	}

	public static void Menu(object target, string handler)
	{
		Call(target, handler, null, EventArgs.Empty);
	}

	public static T Get<T>(object target, string field)
	{
		for (Type t = target.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(field, Members);
			if (f != null)
			{
				return (T)f.GetValue(target);
			}
		}
		throw new MissingFieldException(target.GetType().Name, field);
	}

	public static string TempFile(string text)
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
		if (text != null)
		{
			File.WriteAllText(path, text);
		}
		return path;
	}
}

/// <summary>
/// Keeps the program's settings file as it was and closes what a test left open.
/// </summary>
public abstract class UiTest : IDisposable
{
	readonly string config = typeof(Form1).Assembly.Location + ".config";
	readonly string settings;

	protected UiTest()
	{
		settings = File.ReadAllText(config);
	}

	public void Dispose()
	{
		List<Form> open = new List<Form>();
		foreach (Form f in Application.OpenForms)
		{
			open.Add(f);
		}
		foreach (Form f in open)
		{
			f.Dispose();
		}
		File.WriteAllText(config, settings);
	}
}
