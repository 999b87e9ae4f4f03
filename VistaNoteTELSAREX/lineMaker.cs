/*
 * Draws a two-pixel etched line through the middle of the control, vertical or horizontal as
 * VerticalLine says, dark first and light beside it. Every property setter invalidates so changes
 * show at once, and ResizeRedraw keeps the line centred when the control is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lineM
{
	/// <summary>
	/// An etched separator: a ColorDark line beside a ColorLight line, centred in the control.
	/// </summary>
	public class lineMaker : System.Windows.Forms.Control
	{
		private Color clrDark = Color.DimGray;
		private Color clrLight = Color.White;
		private bool vertical = true;

		public lineMaker()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Color ColorDark
		{
			get
			{
				return clrDark;
			}
			set
			{
				clrDark = value;
				this.Invalidate();
			}
		}

		public Color ColorLight
		{
			get
			{
				return clrLight;
			}
			set
			{
				clrLight = value;
				this.Invalidate();
			}
		}

		public bool VerticalLine
		{
			get
			{
				return vertical;
			}
			set
			{
				vertical = value;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Pen dark = new Pen(clrDark);
			Pen light = new Pen(clrLight);
			if (vertical)
			{
				// The dark line sits at half the width and the light one a pixel right of it: a
				// 10-pixel-wide control draws at x 5 and 6.
				int x = this.ClientRectangle.Width / 2;
				e.Graphics.DrawLine(dark, x, 0, x, this.ClientRectangle.Height - 1);
				e.Graphics.DrawLine(light, x + 1, 0, x + 1, this.ClientRectangle.Height - 1);
			}
			else
			{
				// Horizontally, the dark line is at half the height and the light one a pixel
				// below it.
				int y = this.ClientRectangle.Height / 2;
				e.Graphics.DrawLine(dark, 0, y, this.ClientRectangle.Width - 1, y);
				e.Graphics.DrawLine(light, 0, y + 1, this.ClientRectangle.Width - 1, y + 1);
			}
			dark.Dispose();
			light.Dispose();
		}
	}
}
