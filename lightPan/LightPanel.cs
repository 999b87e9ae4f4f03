/*
 * A Windows Forms panel that paints itself either flat in its back color or "lit", with a vertical
 * gradient, a bottom strip, a border and caption text. The onControl flag decides which look
 * OnPaint draws. When Active is true, the mouse enter and leave handlers set that flag from the
 * real cursor position, and Actives and Deactive let callers force either look. Each color and
 * text setter invalidates the panel, so the next paint uses the new value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace lightPan
{
	public class LightPanel : System.Windows.Forms.Panel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// True while the lit look is shown; OnPaint reads it to choose what to draw.
		/// </summary>
		private bool onControl = false;
		private bool deactivated;
		private string dwnText;
		private System.Drawing.Color clrLight;
		private System.Drawing.Color clrDark;
		private System.Drawing.Color dColor;
		private System.Drawing.Color lColor;
		/// <summary>
		/// Backs Active; only the mouse handlers read it, so Actives and Deactive still work when
		/// it is false.
		/// </summary>
		private bool actv;
		public LightPanel()
		{

			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			
			// UserPaint with AllPaintingInWmPaint and DoubleBuffer makes the panel do all painting
			// in WM_PAINT into an off-screen buffer, which avoids flicker from separate background
			// erasing.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.EnableNotifyMessage, true);
			this.UpdateStyles();
			
			clrLight = Color.WhiteSmoke;
			clrDark = Color.DarkGray;
			dColor = Color.LightBlue;
			lColor = Color.LightSlateGray;

		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// LightPanel
			// 
			this.SuspendLayout();
				
			this.MouseLeave += new System.EventHandler(this.LightPanel_MouseLeave);
			this.MouseEnter += new System.EventHandler(this.LightPanel_MouseEnter);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// True paints the flat look at once through a temporary Graphics and clears onControl, so
		/// later repaints stay flat; false only records the flag.
		/// </summary>
		public void Deactive(bool deactive)
		{
			deactivated = deactive;
			if(deactivated)
			{
				Graphics g = this.CreateGraphics();
				this.DrawControl(g);
				g.Dispose();
				onControl = false;
			}

		}	
		public void Actives(bool actives)
		{
			// Only true lights the panel, as only true clears it in Deactive.
			if(actives)
			{
				Graphics g = this.CreateGraphics();
				this.OnDrawControl(g);
				g.Dispose();
				onControl = true;
			}
		}
		public string DownText
		{
			get
			{
				return dwnText;
			}
			set
			{
				dwnText = value;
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
		public Color ColorDown
		{
			get
			{
				return dColor;
			}
			set
			{
				dColor = value;
				this.Invalidate();
			}
		}
		public Color ColorLine
		{
			get
			{
				return lColor;
			}
			set
			{
				lColor = value;
				this.Invalidate();
			}
		}
		public bool Active
		{
			get
			{
				return actv;
			}
			set
			{
				actv = value;
			}
		}

		private void DrawDownText(Graphics g)
		{
			SizeF szS = g.MeasureString(dwnText,this.Font);
			Brush brS = new SolidBrush(this.ForeColor);
			// X centers the text, for example a width of 100 and a text width of 40 give 50 - 20 =
			// 30; Y starts 15 pixels above the bottom, matching the strip drawn in OnDrawControl.
			Rectangle rcT = new Rectangle(this.ClientRectangle.Width/2 - (int)szS.Width/2 ,this.ClientRectangle.Bottom - 15 ,this.ClientRectangle.Width - 3 ,this.ClientRectangle.Height - 3);
			if(dwnText != "")
			g.DrawString(dwnText,this.Font,brS,rcT);
			brS.Dispose();

		}
          public void DrawControl(Graphics g) 
		{
			
			Brush b = new SolidBrush(this.BackColor);
			g.FillRectangle(b,this.ClientRectangle.X,this.ClientRectangle.Y,this.ClientRectangle.Width - 1,this.ClientRectangle.Height - 1);
			b.Dispose();
		}
		private void OnDrawControl(Graphics g)
		{

			// An angle of 90 degrees runs the gradient from clrLight at the top to clrDark at the
			// bottom.
			LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle,clrLight,clrDark,90F,true);
			Brush b = new SolidBrush(dColor);
			Pen p = new Pen(lColor);
			g.FillRectangle(lgb,this.ClientRectangle.X + 1,this.ClientRectangle.Y + 1,this.ClientRectangle.Width - 3,this.ClientRectangle.Height - 3);
			// The strip starts 15 pixels above the bottom, and any part beyond the client area is
			// not shown, so only the bottom band gets dColor.
			g.FillRectangle(b,this.ClientRectangle.X + 1 ,this.ClientRectangle.Bottom - 15,this.ClientRectangle.Width - 3 ,this.ClientRectangle.Height - 3);
			g.DrawRectangle(p,this.ClientRectangle.X,this.ClientRectangle.Y,this.ClientRectangle.Width - 2,this.ClientRectangle.Height - 2);
			DrawDownText(g);
			lgb.Dispose();
			b.Dispose();
			p.Dispose();
		
		}


		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			if(onControl)
			{
				OnDrawControl(pe.Graphics);
				DrawDownText(pe.Graphics);
			}
			else
			{
				DrawControl(pe.Graphics); 
			} 
		}
	
		private void LightPanel_MouseEnter(object sender, System.EventArgs e)
		{
			deactivated = false;
			if(actv)
			{
				Point Pt = Cursor.Position;
				Pt = this.PointToClient(Pt);
				// The cursor is tested in client coordinates; with a Width of 100, X values 0 to
				// 99 count as inside.
				if(Pt.X >= 0 && Pt.X < this.Width && Pt.Y >= 0 && Pt.Y < this.Height)
				{
					Graphics g = this.CreateGraphics();
					OnDrawControl(g);
					g.Dispose();
					onControl = true;
					// Refresh repaints right away through OnPaint, which now sees onControl set.
					this.Refresh();
				}
			}
		}

		private void LightPanel_MouseLeave(object sender, System.EventArgs e)
		{
			{
				if(actv)
				{
					Point Pt = Cursor.Position;
					Pt = this.PointToClient(Pt);
					// Only unlights when the cursor is really outside, so a leave raised while the
					// cursor stays within bounds, such as over a child control, keeps the panel
					// lit.
					if(Pt.X < 0 ||Pt.X >= this.Width||Pt.Y < 0 || Pt.Y >= this.Height)
					{
						Graphics g = this.CreateGraphics();
						DrawControl(g);
						g.Dispose();
						onControl = false;
						this.Refresh();
					}
				}
			}
		}

	}
}
