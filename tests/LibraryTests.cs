/*
 * Hosts each library control on a shown form and checks it through colours read from snapshots or
 * from the screen, and through property values after its protected handlers run. Hosted comes
 * first in every test: it sizes the control to 100x40, shows it and pumps pending messages so the
 * control has a handle and has painted before pixels are read. Snapshot and Darkest work on
 * DrawToBitmap output, while OnScreen reads the screen for the combo's button, which is drawn
 * outside the normal paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using brdlsButton;
using lightPan;
using ofc07brds;
using Xunit;

/// <summary>
/// The library controls as a form hosts them.
/// </summary>
public class LibraryTests : UiTest
{
	static T Hosted<T>(T control) where T : Control
	{
		Form host = new Form();
		// The size is set before the form shows; many tests probe (50,30), which lies inside
		// 100x40.
		control.Size = new Size(100, 40);
		host.Controls.Add(control);
		host.Show();
		// Lets the show and paint messages run so the control is drawn before a test reads it.
		Application.DoEvents();
		return control;
	}

	static Bitmap Snapshot(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		// A fresh bitmap on each call means every pixel read repaints the control in its current
		// state.
		control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
		return bitmap;
	}

	static Color Pixel(Control control, int x, int y)
	{
		return Snapshot(control).GetPixel(x, y);
	}

	/// <summary>
	/// A pixel as the screen shows it, for a control that paints over its system look.
	/// </summary>
	static Color OnScreen(Control control, int x, int y)
	{
		// Refresh paints at once and DoEvents runs follow-up messages, so what the control draws
		// after WM_PAINT is on screen before the copy.
		control.Refresh();
		Application.DoEvents();
		Bitmap bitmap = new Bitmap(1, 1);
		Graphics g = Graphics.FromImage(bitmap);
		// Copies the single screen pixel at the control point's screen position into the 1x1
		// bitmap.
		g.CopyFromScreen(control.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
		g.Dispose();
		return bitmap.GetPixel(0, 0);
	}

	static Color Darkest(Control control)
	{
		Bitmap bitmap = Snapshot(control);
		// Starting from white, the scan keeps the lowest-brightness pixel; on a white background
		// this finds the text colour or the darkest edge.
		Color darkest = Color.White;
		for (int x = 0; x < bitmap.Width; x++)
		{
			for (int y = 0; y < bitmap.Height; y++)
			{
				Color c = bitmap.GetPixel(x, y);
				if (c.GetBrightness() < darkest.GetBrightness())
				{
					darkest = c;
				}
			}
		}
		return darkest;
	}

	[Fact]
	public void ThemedButtonsPaintBlueYellowGreenAndPressed()
	{
		borderButton button = Hosted(new borderButton());
		// A snapshot follows each flag change; PressedButton is set while yellow is still on, and
		// all three flags are cleared before the default green is read.
		button.DrawBlueControl = true;
		Color blue = Pixel(button, 50, 30);
		button.DrawYellowControl = true;
		Color yellow = Pixel(button, 50, 30);
		button.PressedButton = true;
		Color pressed = Pixel(button, 50, 30);
		button.PressedButton = false;
		button.DrawYellowControl = false;
		button.DrawBlueControl = false;
		Color green = Pixel(button, 50, 30);
		// Channel margins rather than exact colours, so any gradient shade at that point passes.
		Assert.True(blue.B > blue.R + 50, "blue " + blue);
		Assert.True(yellow.R > yellow.B + 50 && yellow.G > 200, "yellow " + yellow);
		Assert.True(pressed.R > pressed.B + 50 && pressed.G < 200, "pressed " + pressed);
		Assert.True(green.G > green.R + 50, "green " + green);
	}

	[Fact]
	public void OfficeButtonPaintsItsThemeOnlyWhileActiveAndKeepsItsTextColour()
	{
		Office07Button button = Hosted(new Office07Button());
		button.BackColor = Color.White;
		button.DrawBlueControl = true;
		button.ForeColor = Color.Black;
		// Active starts false, so only text and image are drawn and the white background shows.
		Assert.Equal(Color.White.ToArgb(), Pixel(button, 50, 30).ToArgb());
		button.Active = true;
		Assert.NotEqual(Color.White.ToArgb(), Pixel(button, 50, 30).ToArgb());
		// While ColorText is false, the theme's ForeColor set during painting is dropped, so Black
		// survives a themed paint.
		Assert.Equal(Color.Black, button.ForeColor);
		button.ColorText = true;
		// This paint lets the theme set ForeColor; its pixel is discarded, and the theme's white
		// is then expected.
		Pixel(button, 50, 30);
		Assert.Equal(Color.White, button.ForeColor);
	}

	[Fact]
	public void DisabledButtonDrawsItsTextGrey()
	{
		Office07Button button = Hosted(new Office07Button());
		button.BackColor = Color.White;
		button.ForeColor = Color.Black;
		// A large font with wide letters gives Darkest enough text pixels to find.
		button.Font = new Font(FontFamily.GenericSansSerif, 20);
		button.Text = "MMM";
		Assert.True(Darkest(button).GetBrightness() < 0.2);
		button.Enabled = false;
		// Disabled, no pixel may be as dark as the enabled black text: the bound moves from below
		// 0.2 to above 0.3.
		Assert.True(Darkest(button).GetBrightness() > 0.3);
	}

	[Fact]
	public void BorderlessButtonShowsItsThemedOverlayWhileThePointerIsOverIt()
	{
		borderlessButton button = Hosted(new borderlessButton());
		Bitmap image = new Bitmap(16, 16);
		button.Text = "Open";
		button.Image = image;
		button.RightOpen = true;
		// The overlay starts hidden; after the enter it must carry the same text, the same image
		// object and RightOpen.
		Assert.False(button.borderButton1.Visible);
		Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
		Assert.True(button.borderButton1.Visible);
		Assert.Equal("Open", button.borderButton1.Text);
		Assert.Same(image, button.borderButton1.Image);
		Assert.True(button.borderButton1.RightOpen);
		// Leave is raised on the overlay itself, and that hides it.
		Ui.Call(button.borderButton1, "OnMouseLeave", EventArgs.Empty);
		Assert.False(button.borderButton1.Visible);
	}

	[Fact]
	public void ComboBoxMirrorsThePickAndChangesItsButtonLook()
	{
		cmbBx.ComboBox box = Hosted(new cmbBx.ComboBox());
		box.combo1.Items.Add("one");
		box.combo1.Items.Add("two");
		// A pick in the inner list must reach both the outer control's Text and its text box, with
		// the button in look 1.
		box.combo1.SelectedIndex = 1;
		Assert.Equal("two", box.Text);
		Assert.Equal("two", box.textBox1.Text);
		Assert.Equal(1, box.combo1.SelectPicture);
		// Looks follow combo.SelectPicture: 2 over the text box, 3 over the list, 4 pressed.
		Ui.Call(box.textBox1, "OnMouseEnter", EventArgs.Empty);
		Assert.Equal(2, box.combo1.SelectPicture);
		Ui.Call(box.combo1, "OnMouseEnter", EventArgs.Empty);
		Assert.Equal(3, box.combo1.SelectPicture);
		Ui.Call(box.combo1, "OnMouseDown", Ui.LeftClick);
		Assert.Equal(4, box.combo1.SelectPicture);
		// Read from the screen 4 pixels in from the right edge, inside the 14-pixel button
		// DrawButton paints over the system one.
		Color pressed = OnScreen(box.combo1, box.combo1.Width - 4, 4);
		// Deactive(true) must reset the look to 1 and repaint, so that pixel changes.
		box.Deactive(true);
		Assert.Equal(1, box.combo1.SelectPicture);
		Assert.NotEqual(pressed.ToArgb(), OnScreen(box.combo1, box.combo1.Width - 4, 4).ToArgb());
	}

	[Fact]
	public void FontNamesAreMeasuredInTheirOwnFaceOnlyWithFontImage()
	{
		comB.combo names = Hosted(new comB.combo());
		names.Items.Add(FontFamily.GenericMonospace.Name);
		Graphics g = names.CreateGraphics();
		// Both runs measure index 0 on the same Graphics; only FontImage differs, so the widths
		// must differ.
		MeasureItemEventArgs own = new MeasureItemEventArgs(g, 0);
		Ui.Call(names, "OnMeasureItem", own);
		names.FontImage = false;
		MeasureItemEventArgs plain = new MeasureItemEventArgs(g, 0);
		Ui.Call(names, "OnMeasureItem", plain);
		g.Dispose();
		Assert.NotEqual(plain.ItemWidth, own.ItemWidth);
	}

	[Fact]
	public void LightPanelLightsUpWithItsCaptionWhileActive()
	{
		LightPanel panel = Hosted(new LightPanel());
		panel.Size = new Size(200, 100);
		panel.BackColor = Color.White;
		panel.DownText = "Caption";
		Ui.Call(panel, "OnMouseEnter", EventArgs.Empty);
		// Entering while inactive leaves the panel white at (100,30).
		Assert.Equal(Color.White.ToArgb(), Pixel(panel, 100, 30).ToArgb());
		panel.Active = true;
		// The pointer is placed over the panel's centre before the enter is raised; then (100,30)
		// changes, (5,95) turns light blue and dark caption pixels appear.
		Cursor.Position = panel.PointToScreen(new Point(100, 50));
		Ui.Call(panel, "OnMouseEnter", EventArgs.Empty);
		Assert.NotEqual(Color.White.ToArgb(), Pixel(panel, 100, 30).ToArgb());
		Assert.Equal(Color.LightBlue.ToArgb(), Pixel(panel, 5, 95).ToArgb());
		Assert.True(Darkest(panel).GetBrightness() < 0.3);
		// Deactive(true) returns the face to white; Actives(true) brings the light blue at (5,95)
		// back.
		panel.Deactive(true);
		Assert.Equal(Color.White.ToArgb(), Pixel(panel, 100, 30).ToArgb());
		panel.Actives(true);
		Assert.Equal(Color.LightBlue.ToArgb(), Pixel(panel, 5, 95).ToArgb());
	}
}
