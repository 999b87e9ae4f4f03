using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace comB
{
	/// <summary>
	/// The list under cmbBx.ComboBox. Its label and text box cover all but the drop-down button at
	/// the right, which this control draws in the look SelectPicture names.
	/// </summary>
	public class combo : System.Windows.Forms.ComboBox
	{
		private bool fontImage = true;
		private int selectPicture = 0;

		/// <summary>
		/// True draws each entry in the font it names, false in the control's Font.
		/// </summary>
		public bool FontImage
		{
			get
			{
				return fontImage;
			}
			set
			{
				fontImage = value;
			}
		}

		/// <summary>
		/// The button look: 1 idle, 2 pointer over the text part, 3 pointer over the combo, 4
		/// pressed.
		/// </summary>
		public int SelectPicture
		{
			get
			{
				return selectPicture;
			}
			set
			{
				selectPicture = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Fills the list with the names of the installed font families.
		/// </summary>
		public void FontNames()
		{
			InstalledFontCollection fonts = new InstalledFontCollection();
			foreach (FontFamily family in fonts.Families)
			{
				this.Items.Add(family.Name);
			}
			fonts.Dispose();
		}

		/// <summary>
		/// The font an entry is drawn in; a family with no regular face falls back to Font.
		/// </summary>
		private Font ItemFont(int index)
		{
			if (fontImage)
			{
				try
				{
					return new Font(this.Items[index].ToString(), this.Font.Size);
				}
				catch (ArgumentException)
				{
				}
			}
			return this.Font;
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			base.OnMeasureItem(e);
			if (e.Index < 0)
			{
				return;
			}
			Font f = ItemFont(e.Index);
			SizeF size = e.Graphics.MeasureString(this.Items[e.Index].ToString(), f);
			e.ItemWidth = (int)Math.Ceiling(size.Width);
			e.ItemHeight = (int)Math.Ceiling(size.Height) + 2;
			if (f != this.Font)
			{
				f.Dispose();
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			e.DrawBackground();
			if (e.Index >= 0)
			{
				Font f = ItemFont(e.Index);
				Brush b = new SolidBrush(e.ForeColor);
				e.Graphics.DrawString(this.Items[e.Index].ToString(), f, b, e.Bounds.X + 2, e.Bounds.Y + 1);
				b.Dispose();
				if (f != this.Font)
				{
					f.Dispose();
				}
			}
			e.DrawFocusRectangle();
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			// WM_PAINT: the button is drawn over the system one once the control has painted.
			if (m.Msg == 0x000F)
			{
				Graphics g = this.CreateGraphics();
				DrawButton(g);
				g.Dispose();
			}
		}

		private void DrawButton(Graphics g)
		{
			Rectangle rc = new Rectangle(this.Width - 15, 0, 14, this.Height - 1);
			Color top = Color.FromArgb(234, 242, 251);
			Color bottom = Color.FromArgb(207, 224, 243);
			Color border = Color.FromArgb(177, 197, 221);
			if (selectPicture == 2)
			{
				top = Color.FromArgb(250, 250, 250);
				bottom = Color.FromArgb(225, 235, 248);
			}
			else if (selectPicture == 3)
			{
				top = Color.FromArgb(255, 253, 222);
				bottom = Color.FromArgb(255, 214, 86);
				border = Color.FromArgb(191, 167, 121);
			}
			else if (selectPicture == 4)
			{
				top = Color.FromArgb(253, 210, 167);
				bottom = Color.FromArgb(255, 141, 5);
				border = Color.FromArgb(147, 125, 90);
			}
			LinearGradientBrush lgb = new LinearGradientBrush(rc, top, bottom, 90F);
			Pen p = new Pen(border);
			g.FillRectangle(lgb, rc);
			g.DrawRectangle(p, rc);
			int x = rc.X + rc.Width / 2;
			int y = rc.Y + rc.Height / 2;
			Point[] arrow = new Point[] { new Point(x - 3, y - 1), new Point(x + 4, y - 1), new Point(x, y + 3) };
			g.FillPolygon(Brushes.Black, arrow);
			lgb.Dispose();
			p.Dispose();
		}
	}
}
