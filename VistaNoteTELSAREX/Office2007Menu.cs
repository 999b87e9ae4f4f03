/*
 * Paints classic MenuItems that SetNewStyleActive hooks up, by handling their MeasureItem and
 * DrawItem events. Glyphs and second-line texts live in two tables keyed by item, so they can be
 * set before or after hooking and are read on every measure and draw. Measuring and drawing use
 * the same font, margin and smaller second-line font, so drawn rows fit the sizes measured.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace menu.tk855
{
	/// <summary>
	/// Measures and draws the owner-drawn menu items it is switched on for: a glyph margin at
	/// the left, the text with an optional second line, the shortcut at the right.
	/// </summary>
	public class Office2007Menu : System.ComponentModel.Component
	{
		/// <summary>
		/// Item to Image; an item with no entry draws no glyph.
		/// </summary>
		private Hashtable glyphs = new Hashtable();
		/// <summary>
		/// Item to string; a missing entry reads as empty, meaning a one-line item.
		/// </summary>
		private Hashtable downTexts = new Hashtable();
		private Color backColor = Color.WhiteSmoke;
		private Form ownerForm;
		/// <summary>
		/// Width in pixels of the left strip for glyph and check mark, shared by measuring and
		/// drawing.
		/// </summary>
		private const int margin = 26;

		/// <summary>
		/// The items' background.
		/// </summary>
		public Color BackColor
		{
			get
			{
				return backColor;
			}
			set
			{
				backColor = value;
			}
		}

		/// <summary>
		/// The form whose Font the items are drawn in.
		/// </summary>
		public Form OwnerForm
		{
			get
			{
				return ownerForm;
			}
			set
			{
				ownerForm = value;
			}
		}

		public void SetNewStyleActive(MenuItem item, bool active)
		{
			// Removing first means repeated calls with true leave exactly one handler per event,
			// and false leaves none.
			item.MeasureItem -= new MeasureItemEventHandler(item_MeasureItem);
			item.DrawItem -= new DrawItemEventHandler(item_DrawItem);
			if (active)
			{
				item.MeasureItem += new MeasureItemEventHandler(item_MeasureItem);
				item.DrawItem += new DrawItemEventHandler(item_DrawItem);
			}
		}

		public void SetMenuGlyph(MenuItem item, Image glyph)
		{
			glyphs[item] = glyph;
		}

		public void SetMenuDownText(MenuItem item, string text)
		{
			downTexts[item] = text;
		}

		private Font ItemFont
		{
			get
			{
				// Without an OwnerForm the system menu font is used.
				return ownerForm != null ? ownerForm.Font : SystemInformation.MenuFont;
			}
		}

		private string DownText(MenuItem item)
		{
			return downTexts[item] as string ?? "";
		}

		private string ShortcutText(MenuItem item)
		{
			// Empty for no shortcut or a hidden one, so it adds no measured width.
			if (item.Shortcut == Shortcut.None || !item.ShowShortcut)
			{
				return "";
			}
			// The Shortcut value is cast to Keys and converted to its display text, for example
			// Ctrl+S.
			return TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)item.Shortcut);
		}

		private void item_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			// A lone hyphen is a separator: a 5-pixel row only as wide as the margin.
			if (item.Text == "-")
			{
				e.ItemHeight = 5;
				e.ItemWidth = margin;
				return;
			}
			SizeF text = e.Graphics.MeasureString(item.Text, ItemFont);
			SizeF shortcut = e.Graphics.MeasureString(ShortcutText(item), ItemFont);
			// At least 22 pixels tall, otherwise the text height plus 6: a 19-pixel text line
			// gives 25.
			e.ItemHeight = Math.Max(22, (int)text.Height + 6);
			if (DownText(item) != "")
			{
				// The second line uses a font one point smaller, as drawing does, and its height
				// is added below the main row.
				Font small = new Font(ItemFont.FontFamily, ItemFont.Size - 1);
				e.ItemHeight += (int)e.Graphics.MeasureString(DownText(item), small).Height;
				small.Dispose();
			}
			// Margin, text, a 24-pixel gap and the shortcut: text 60 and shortcut 40 wide give
			// 26+60+24+40 = 150.
			e.ItemWidth = margin + (int)text.Width + 24 + (int)shortcut.Width;
		}

		private void item_DrawItem(object sender, DrawItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			Rectangle rc = e.Bounds;
			Graphics g = e.Graphics;
			SolidBrush back = new SolidBrush(backColor);
			SolidBrush side = new SolidBrush(Color.FromArgb(233, 238, 238));
			g.FillRectangle(back, rc);
			// Background first, then the margin strip over its left 26 pixels, before any
			// highlight or glyph.
			g.FillRectangle(side, rc.X, rc.Y, margin, rc.Height);
			back.Dispose();
			side.Dispose();
			if (item.Text == "-")
			{
				// A dark line over a white one a pixel lower, starting past the margin, gives an
				// etched rule.
				int y = rc.Y + rc.Height / 2;
				g.DrawLine(Pens.DarkGray, rc.X + margin + 2, y, rc.Right - 2, y);
				g.DrawLine(Pens.White, rc.X + margin + 2, y + 1, rc.Right - 2, y + 1);
				return;
			}
			// Disabled items show no highlight even when selected.
			if ((e.State & DrawItemState.Selected) != 0 && item.Enabled)
			{
				// Inset by one and shrunk by three so the outline's right and bottom edges stay
				// inside the bounds.
				Rectangle sel = new Rectangle(rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3);
				LinearGradientBrush lgb = new LinearGradientBrush(sel, Color.FromArgb(255, 253, 222), Color.FromArgb(255, 214, 86), 90F);
				Pen p = new Pen(Color.FromArgb(191, 167, 121));
				g.FillRectangle(lgb, sel);
				g.DrawRectangle(p, sel);
				lgb.Dispose();
				p.Dispose();
			}
			Image glyph = glyphs[item] as Image;
			if (glyph != null)
			{
				if (item.Enabled)
				{
					// Glyphs are scaled to 16x16 and centred in the margin: with margin 26 the
					// left offset is 5.
					g.DrawImage(glyph, rc.X + (margin - 16) / 2, rc.Y + (rc.Height - 16) / 2, 16, 16);
				}
				else
				{
					// Disabled glyphs are drawn greyed at their own size over the back colour, not
					// scaled to 16x16.
					System.Windows.Forms.ControlPaint.DrawImageDisabled(g, glyph, rc.X + (margin - 16) / 2, rc.Y + (rc.Height - 16) / 2, backColor);
				}
			}
			if (item.Checked)
			{
				// An 8-pixel mark centred in the margin, at offset (26-8)/2 = 9, drawn over any
				// glyph.
				Rectangle mark = new Rectangle(rc.X + (margin - 8) / 2, rc.Y + (rc.Height - 8) / 2, 8, 8);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				if (item.RadioCheck)
				{
					g.FillEllipse(Brushes.Black, mark);
				}
				else
				{
					Pen check = new Pen(Color.Black, 2);
					g.DrawLines(check, new Point[] { new Point(mark.X, mark.Y + 4), new Point(mark.X + 3, mark.Bottom), new Point(mark.Right, mark.Y) });
					check.Dispose();
				}
				// Reset so the text that follows is drawn without antialiasing.
				g.SmoothingMode = SmoothingMode.Default;
			}
			Brush text = new SolidBrush(item.Enabled ? Color.Black : Color.Gray);
			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			// Text starts 4 pixels past the margin and ends 4 short of the right edge.
			Rectangle textRect = new Rectangle(rc.X + margin + 4, rc.Y, rc.Width - margin - 8, rc.Height);
			if (DownText(item) != "")
			{
				Font small = new Font(ItemFont.FontFamily, ItemFont.Size - 1);
				int h = (int)g.MeasureString(DownText(item), small).Height;
				// The second line takes the bottom of the row; main text and shortcut are centred
				// in the space left above it.
				textRect.Height -= h;
				g.DrawString(DownText(item), small, Brushes.Gray, textRect.X, textRect.Bottom);
				small.Dispose();
			}
			g.DrawString(item.Text, ItemFont, text, textRect, sf);
			// Same rectangle, right-aligned, so the shortcut sits at the far end of the main line.
			sf.Alignment = StringAlignment.Far;
			g.DrawString(ShortcutText(item), ItemFont, text, textRect, sf);
			text.Dispose();
			sf.Dispose();
		}
	}
}
