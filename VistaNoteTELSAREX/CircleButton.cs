/*
 * Paints a round, gradient-filled button with an optional centred image, choosing its colours from
 * two flags: hover, which the pointer entering and leaving sets and clears, and ControlLeave,
 * which a left click sets and only outside code clears. Every flag change invalidates the control
 * so OnPaint redraws, and the pressed colours take precedence over the hover colours.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CButton
{
	/// <summary>
	/// The round orb button. A click leaves it pressed until the owner clears ControlLeave.
	/// </summary>
	public class CircleButton : System.Windows.Forms.Control
	{
		private Image image;
		private bool controlLeave = false;
		private bool hover = false;

		public CircleButton()
		{
			// User painting, painting everything in WM_PAINT and double buffering let OnPaint draw
			// the whole face without flicker; ResizeRedraw repaints on every size change.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Image Image
		{
			get
			{
				return image;
			}
			set
			{
				image = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// True keeps the pressed look after the pointer leaves.
		/// </summary>
		public bool ControlLeave
		{
			get
			{
				return controlLeave;
			}
			set
			{
				controlLeave = value;
				this.Invalidate();
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			hover = true;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			hover = false;
			this.Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Goes through the property rather than the field, so the control also repaints in
				// the pressed colours.
				this.ControlLeave = true;
			}
			base.OnMouseClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Subtracting one keeps the outline inside the control: a 40-pixel-wide button gets an
			// ellipse spanning x 0 to 39.
			Rectangle rc = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			Color top = Color.FromArgb(223, 236, 247);
			Color bottom = Color.FromArgb(43, 122, 179);
			// Pressed is tested first, so it wins over hover; with neither flag set, the face
			// keeps the default colours.
			if (controlLeave)
			{
				top = Color.FromArgb(253, 210, 167);
				bottom = Color.FromArgb(255, 141, 5);
			}
			else if (hover)
			{
				top = Color.FromArgb(255, 253, 222);
				bottom = Color.FromArgb(255, 214, 86);
			}
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			LinearGradientBrush lgb = new LinearGradientBrush(rc, top, bottom, 90F);
			Pen p = new Pen(Color.FromArgb(112, 112, 112));
			e.Graphics.FillEllipse(lgb, rc);
			e.Graphics.DrawEllipse(p, rc);
			if (image != null)
			{
				// Integer halving centres the image; an image larger than the control gets
				// negative offsets and is clipped on all sides.
				e.Graphics.DrawImage(image, (this.Width - image.Width) / 2, (this.Height - image.Height) / 2, image.Width, image.Height);
			}
			lgb.Dispose();
			p.Dispose();
		}
	}
}
