/*
 * Draws a Label as a gradient button in a yellow, blue or green style, with an orange overlay for
 * the pressed look. OnPaint picks the style from DrawYellowControl and then DrawBlueControl, with
 * green as the fallback. Each style method fills the background, draws a one-pixel inner border
 * and corner-trimmed outer edges, then calls OnDrawTextAndImage and may draw the drop arrow. The
 * mouse handlers repaint straight to a Graphics from CreateGraphics. The setters that call
 * Invalidate route drawing back through OnPaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;namespace brdlsButton {
	/// <summary>
	/// Buttons
	/// </summary>
	public class borderButton : System.Windows.Forms.Label {
		/// <summary>
		/// Variable declarations required Designer
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set by the mouse handlers. OnPaint calls the same style method whether it is true or
		/// false, so it does not change what is drawn.
		/// </summary>
		bool mouseOver=false;
		bool rightOpen=false;
		/// <summary>
		/// Changed only through PressedButton. When true, OnPaint paints the orange pressed look
		/// over the base style on every repaint.
		/// </summary>
		bool press=false;
		bool menuPress=false;
		/// <summary>
		/// When both style flags are true, yellow wins, because OnPaint and every mouse handler
		/// test the yellow flag first.
		/// </summary>
		bool BlueOnDraw=false;
		bool YellowOnDraw=false;
		/// <summary>
		/// Handling
		/// </summary>
		/// <param name="disposing">
		/// Whether to release unmanaged resources
		/// </param>
		protected override void Dispose( bool disposing ) {
			// Only a true disposing call releases the designer container. The base Label is
			// disposed in both cases.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region //VS Code Add
		/// <summary>
		/// Is the method required support the designer Designers-do not use code editor to modify
		/// This method the contents of.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(borderButton));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(5, 4);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// brdButton
			// 
			this.MouseLeave += new System.EventHandler(this.brdButton_MouseLeave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.brdButton_MouseDown);
			this.MouseEnter += new System.EventHandler(this.brdButton_MouseEnter);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.brdButton_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Here, you can do your own button.
		/// </summary>
		public borderButton() {
			// InitializeComponent runs first so that the mouse handlers are attached and the arrow
			// image is loaded before any paint.
			InitializeComponent();
			// UserPaint hands drawing to OnPaint. AllPaintingInWmPaint skips the separate
			// background erase, and DoubleBuffer draws off-screen, which together reduce flicker.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			// Lets OnNotifyMessage receive window messages. UpdateStyles then applies all four
			// styles to the existing control.
			this.SetStyle(ControlStyles.EnableNotifyMessage, true);
			this.UpdateStyles(); 
		}private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// The setter only stores the flag and does not call Invalidate, so a new style shows at
		/// the next repaint or mouse event.
		/// </summary>
		public bool DrawBlueControl {
			get {
				return this.BlueOnDraw;
			}
			set {
				this.BlueOnDraw = value;
			}
		}
		public bool DrawYellowControl {
			get {
				return this.YellowOnDraw;
			}
			set {
				this.YellowOnDraw = value;
			}
		}
	    /// <summary>
	    /// The base paint runs first, and the chosen style then covers the whole client area. A
	    /// pressed state is painted on top, and finally the arrow image is placed at the right edge
	    /// when RightOpen is set.
	    /// </summary>
	    protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe) {
			base.OnPaint(pe);
			if(this.DrawYellowControl){
					if(mouseOver==true){
							YellowOnDrawControl(pe.Graphics);}
					else if(mouseOver==false){
							YellowOnDrawControl(pe.Graphics);
						}
					// The pressed overlay is drawn after the base style, so its fill and its text
					// replace what the style method just drew.
					if(press==true){
						pressDrawControl(pe.Graphics);
						}
					// The arrow sits 16 pixels left of the right edge and 1 pixel above the
					// vertical middle, stretched to 5 by 4. With a 100 by 23 client area it lands
					// at (84, 10).
					if(RightOpen){
						pe.Graphics.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
						}
				}else {if(this.DrawBlueControl){
					if(mouseOver==true){
							BlueOnDrawControl(pe.Graphics);}
					else if(mouseOver==false){
							BlueOnDrawControl(pe.Graphics);
						}
					if(press==true){
						pressDrawControl(pe.Graphics);
						}
					if(RightOpen){
						pe.Graphics.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
						}
					}else{
					if(mouseOver==true){
							GreenOnDrawControl(pe.Graphics);}
					else if(mouseOver==false){
							GreenOnDrawControl(pe.Graphics);
						}
					if(press==true){
						pressDrawControl(pe.Graphics);
					}
					if(RightOpen){
						pe.Graphics.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
						}
						}
				}
		}
		/// <summary>
		/// PressedButton, AdjustImageLocation, RightOpen and MenuPress each store the value and
		/// call Invalidate, so a change is redrawn through OnPaint.
		/// </summary>
		public bool PressedButton{
			get{return this.press;}
			set{
				this.press=value;
				this.Invalidate();
				}
			}
		/// <summary>
		/// A pixel offset added to the image position that OnDrawTextAndImage computes, whatever
		/// ImageAlign is.
		/// </summary>
		Point locPoint;
		public Point AdjustImageLocation{
			get{return this.locPoint;}
			set{
				this.locPoint=value;
				this.Invalidate();
				}
			}
		public bool RightOpen{
			get{return this.rightOpen;}
			set{
				this.rightOpen=value;
				this.Invalidate();
				}
			}
		public bool MenuPress{
			get{return this.menuPress;}
			set{
				this.menuPress=value;
				this.Invalidate();
				}
			}
		/// <summary>
		/// Fills the top half with one gradient and the bottom half with a mirrored one, then draws
		/// the light inner border, the dark edges, the text and image, and the arrow. Every brush
		/// and pen it creates is disposed before it returns.
		/// </summary>
		internal void BlueOnDrawControl(Graphics g){
			Rectangle gr=new Rectangle(0, 0, this.Width, this.Height/2);
			LinearGradientBrush gc2=new LinearGradientBrush(gr, Color.FromArgb(120, 167, 197), Color.FromArgb(43, 122, 179), 90);
			LinearGradientBrush gc1=new LinearGradientBrush(gr, Color.FromArgb(0, 80, 139), Color.FromArgb(95, 154, 188), -90);
			
			// Both brushes are defined over the top-half rectangle, so TileFlipXY mirrors the
			// pattern where the bottom-half fill runs past that rectangle.
			gc1.WrapMode=WrapMode.TileFlipXY;
			gc2.WrapMode=WrapMode.TileFlipXY;
			g.FillRectangle(gc2, 0, 0, this.Width, this.Height/2);
			// The extra row covers odd heights. With Height 23, Height/2 is 11, so the top fill
			// covers rows 0 to 10 and the bottom fill covers 11 to 22.
			g.FillRectangle(gc1, 0, this.Height/2, this.Width, this.Height/2+1);
			
			Brush bru=new SolidBrush(Color.FromArgb(21, 92, 148));
			Pen pe=new Pen(bru);
			Brush bru2=new SolidBrush(Color.FromArgb(21, 92, 148));
			Pen pe2=new Pen(bru2);
			Pen pen=new Pen(Color.FromArgb(215, 239, 253));//the border
			// DrawRectangle spans width plus one pixel. For a width of 100, the rectangle runs
			// from x=1 to x=98, one pixel inside the outer edge lines at 0 and 99.
			g.DrawRectangle(pen, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.Width-3, this.ClientRectangle.Height-3);
			g.SmoothingMode=SmoothingMode.AntiAlias;
			//round pen
			g.DrawLine(pe2, this.ClientRectangle.X, 1+this.ClientRectangle.Y, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y);
			g.DrawLine(pe2, this.ClientRectangle.X, this.ClientRectangle.Bottom-2, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-2, 1+this.ClientRectangle.Y);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Right-2, this.ClientRectangle.Y);
			g.DrawLine(pe, this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-1, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-1);
			g.DrawLine(pe, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2);
			
				// Text is drawn with the ForeColor in effect before this call, because the style's
				// ForeColor is assigned only at the end.
				OnDrawTextAndImage(g);
			if(this.RightOpen){
				g.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
				}
			gc1.Dispose();
			gc2.Dispose();
			pen.Dispose();
			pe.Dispose();
			pe2.Dispose();
			bru.Dispose();
			bru2.Dispose();
			// Assigning a new ForeColor makes the text color apply from the next paint onward, not
			// to the text already drawn in this pass.
			this.ForeColor=Color.White;
			}
		/// <summary>
		/// Has the same layout as the blue style, except that the fills are inset 2 pixels on each
		/// side and the inner border is white.
		/// </summary>
		internal void GreenOnDrawControl(Graphics g){
			Rectangle gr=new Rectangle(0, 0, this.Width, this.Height/2);
			LinearGradientBrush gc2;
			LinearGradientBrush gc1;
			// The loop runs exactly once, with i = 255. That value is the alpha of every gradient
			// color, so the fills are opaque.
			for(int i=255; i <= 255; i++){
					gc2=new LinearGradientBrush(gr, Color.FromArgb(i, 198, 237, 242), Color.FromArgb(i, 54, 150, 162), 90);
					gc1=new LinearGradientBrush(gr, Color.FromArgb(i, 11, 108, 124), Color.FromArgb(i, 167, 216, 220), -90);
					gc1.WrapMode=WrapMode.TileFlipXY;
					gc2.WrapMode=WrapMode.TileFlipXY;
					// The bottom fill is Height/2 tall. With Height 23, it covers rows 11 to 21,
					// and the edge line drawn at Bottom-1 covers row 22.
					g.FillRectangle(gc1, 2, this.Height/2, this.Width-4, this.Height/2);
					g.FillRectangle(gc2, 2, 0, this.Width-4, this.Height/2);
			Brush bru=new SolidBrush(Color.FromArgb(148, 186, 189));
			Pen pe=new Pen(bru);
			Brush bru2=new SolidBrush(Color.FromArgb(148, 186, 189));
			Pen pe2=new Pen(bru2);
			g.DrawRectangle(System.Drawing.Pens.White, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.Width-3, this.ClientRectangle.Height-3);
			g.SmoothingMode=SmoothingMode.AntiAlias;
			g.DrawLine(pe2, this.ClientRectangle.X, 1+this.ClientRectangle.Y, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y);
			g.DrawLine(pe2, this.ClientRectangle.X, this.ClientRectangle.Bottom-2, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-2, 1+this.ClientRectangle.Y);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Right-2, this.ClientRectangle.Y);
			g.DrawLine(pe, this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-1, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-1);
			g.DrawLine(pe, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2);
			
				OnDrawTextAndImage(g);
			if(this.RightOpen){
				g.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
				}
			gc1.Dispose();
			gc2.Dispose();
			pe.Dispose();
			pe2.Dispose();
			bru.Dispose();
			bru2.Dispose();
			this.ForeColor=Color.Black;}
			}
		/// <summary>
		/// Uses the same geometry as the green style, but with warm colors. The corner pixels use a
		/// lighter color than the edge lines.
		/// </summary>
		internal void YellowOnDrawControl(Graphics g){
			Rectangle gr=new Rectangle(0, 0, this.Width, this.Height/2);
			LinearGradientBrush gc2;
			LinearGradientBrush gc1;
			for(int i=255; i <= 255; i++){
					gc2=new LinearGradientBrush(gr, Color.FromArgb(i, 255, 253, 222), Color.FromArgb(i, 255, 231, 151), 90);
					gc1=new LinearGradientBrush(gr, Color.FromArgb(i, 255, 214, 86), Color.FromArgb(i, 254, 231, 155), -90);
					gc1.WrapMode=WrapMode.TileFlipXY;
					gc2.WrapMode=WrapMode.TileFlipXY;
					g.FillRectangle(gc1, 2, this.Height/2, this.Width-4, this.Height/2);
					g.FillRectangle(gc2, 2, 0, this.Width-4, this.Height/2);
			Brush bru=new SolidBrush(Color.FromArgb(191, 167, 121));
			Pen pe=new Pen(bru);
			Brush bru2=new SolidBrush(Color.FromArgb(233, 223, 159));
			Pen pe2=new Pen(bru2);
			g.DrawRectangle(System.Drawing.Pens.White, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.Width-3, this.ClientRectangle.Height-3);
			g.SmoothingMode=SmoothingMode.AntiAlias;
			g.DrawLine(pe2, this.ClientRectangle.X, 1+this.ClientRectangle.Y, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y);
			g.DrawLine(pe2, this.ClientRectangle.X, this.ClientRectangle.Bottom-2, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-2, 1+this.ClientRectangle.Y);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Right-2, this.ClientRectangle.Y);
			g.DrawLine(pe, this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-1, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-1);
			g.DrawLine(pe, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2);
			
				OnDrawTextAndImage(g);
			if(this.RightOpen){
				g.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
				}
			gc1.Dispose();
			gc2.Dispose();
			pe.Dispose();
			pe2.Dispose();
			bru.Dispose();
			bru2.Dispose();
			this.ForeColor=Color.Black;}
			}
		/// <summary>
		/// Draws the pressed look. Here the -90 brush fills the bottom half and the 90 brush fills
		/// the top half. It leaves ForeColor unchanged, so the text keeps the base style's color.
		/// </summary>
		internal void pressDrawControl(Graphics g){
			Rectangle gr=new Rectangle(0, 0, this.Width, this.Height/2);
			LinearGradientBrush gc2;
			LinearGradientBrush gc1;
			for(int i=255; i <= 255; i++){
					gc2=new LinearGradientBrush(gr, Color.FromArgb(i, 255, 141, 5), Color.FromArgb(i, 255, 196, 80), -90);
					gc1=new LinearGradientBrush(gr, Color.FromArgb(i, 253, 210, 167), Color.FromArgb(i, 251, 175, 97), 90);
					gc1.WrapMode=WrapMode.TileFlipXY;
					gc2.WrapMode=WrapMode.TileFlipXY;
					g.FillRectangle(gc2, 2, this.Height/2, this.Width-4, this.Height/2);
					g.FillRectangle(gc1, 2, 0, this.Width-4, this.Height/2);
			Brush bru=new SolidBrush(Color.FromArgb(147, 125, 90));
			Pen pe=new Pen(bru);
			Brush bru2=new SolidBrush(Color.FromArgb(153, 126, 92));
			Pen pe2=new Pen(bru2);
			Pen pen=new Pen(Color.FromArgb(241, 167, 74));
			g.DrawRectangle(pen, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.Width-3, this.ClientRectangle.Height-3);
			g.SmoothingMode=SmoothingMode.AntiAlias;
			g.DrawLine(pe2, this.ClientRectangle.X, 1+this.ClientRectangle.Y, 1+this.ClientRectangle.X, 1+this.ClientRectangle.Y);
			g.DrawLine(pe2, this.ClientRectangle.X, this.ClientRectangle.Bottom-2, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe2, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-2, 1+this.ClientRectangle.Y);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Right-2, this.ClientRectangle.Y);
			g.DrawLine(pe, this.ClientRectangle.X, 1+this.ClientRectangle.Y, this.ClientRectangle.X, this.ClientRectangle.Bottom-2);
			g.DrawLine(pe, 1+this.ClientRectangle.X, this.ClientRectangle.Bottom-1, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom-1);
			g.DrawLine(pe, this.ClientRectangle.Right-1, 1+this.ClientRectangle.Y, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom-2);
			
				OnDrawTextAndImage(g);
			if(this.RightOpen){
				g.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
				}
			gc1.Dispose();
			gc2.Dispose();
			pen.Dispose();
			pe.Dispose();
			pe2.Dispose();
			bru.Dispose();
			bru2.Dispose();}
			}
		/// <summary>
		/// Fills the full width with two orange gradients and draws text, image and arrow on top.
		/// No border or edge lines are drawn.
		/// </summary>
		internal void downDrawControl(Graphics g){
			Rectangle gr=new Rectangle(0, 0, this.Width, this.Height/2);
			LinearGradientBrush gc2;
			LinearGradientBrush gc1;
			for(int i=255; i <= 255; i++){
					gc2=new LinearGradientBrush(gr, Color.FromArgb(i, 252, 177, 109), Color.FromArgb(i, 255, 155, 35), 90);
					gc1=new LinearGradientBrush(gr, Color.FromArgb(i, 249, 150, 48), Color.FromArgb(i, 252, 230, 157), -90);
					gc1.WrapMode=WrapMode.TileFlipXY;
					gc2.WrapMode=WrapMode.TileFlipXY;
					g.FillRectangle(gc1, 0, this.Height/2, this.Width, this.Height/2);
					g.FillRectangle(gc2, 0, 0, this.Width, this.Height/2);
				OnDrawTextAndImage(g);
				if(this.RightOpen){
				g.DrawImage(this.pictureBox1.Image, this.ClientRectangle.Right-16, this.ClientRectangle.Y+this.ClientRectangle.Height/2-1, 5, 4);
				}
			gc1.Dispose();
			gc2.Dispose();}
			}

		/// <summary>
		/// Draws the text, and the Image when one is set, using the greyed system color and a
		/// greyed image when the control is disabled.
		/// </summary>
		protected void OnDrawTextAndImage(Graphics g){
				SolidBrush sb; 
			if(this.Enabled)
				sb=new SolidBrush(this.ForeColor);
			else
				sb=new SolidBrush(ControlPaint.DisabledForeColor);
			//draw text
			StringFormat sf=ControlPaint.GetStringFormat(this.TextAlign);
			// The text is laid out over the whole client rectangle using TextAlign, independent of
			// where the image goes.
			g.DrawString(this.Text, this.Font, sb, this.ClientRectangle, sf);

			//draw image
			if(this.Image!=null){
				Rectangle textRect=new Rectangle();
				// Every ImageAlign case in the switch assigns both X and Y of this start position.
				Point imgPos=new Point(6, 4);
				switch(this.ImageAlign){
					// The image sits 8 pixels from the right edge and is centered vertically. For
					// a 100 by 23 area and a 16 by 16 image, the position is (76, 3).
					case ContentAlignment.MiddleRight:
						textRect.Width=this.ClientRectangle.Width-Image.Width-8;
						textRect.Height=this.ClientRectangle.Height;
						textRect.X=0;
						textRect.Y=0;
	
						imgPos.X=textRect.Width;
						imgPos.Y=this.ClientRectangle.Height/2-Image.Height/2;
						break;
					// The image is 2 pixels from the top and centered horizontally. For a width of
					// 100 and an image 16 wide, X is 42.
					case ContentAlignment.TopCenter:
						imgPos.Y=2;
						imgPos.X=(this.ClientRectangle.Width-Image.Width)/2;
						textRect.Width=this.ClientRectangle.Width;
						textRect.Height=this.ClientRectangle.Height-Image.Height-4;
						textRect.X=this.ClientRectangle.X;
						textRect.Y=Image.Height;	
 						break;
	
					// The image is centered in both directions. For a 100 by 23 area and a 16 by
					// 16 image, the position is (42, 3).
					case ContentAlignment.MiddleCenter:
						imgPos.X=(this.ClientRectangle.Width-Image.Width)/2;
						imgPos.Y=(this.ClientRectangle.Height-Image.Height)/2;
						textRect.Width=0;
						textRect.Height=0;	
						textRect.X=this.ClientRectangle.Width;
						textRect.Y=this.ClientRectangle.Height;		
						
						break;
					// Every other alignment puts the image 6 pixels from the left and centers it
					// vertically.
					default:
						imgPos.X=6;
						imgPos.Y=this.ClientRectangle.Height/2-Image.Height/2;
						textRect.Width=this.ClientRectangle.Width-Image.Width;
						textRect.Height=this.ClientRectangle.Height;
						textRect.X=Image.Width;
						textRect.Y=0;
	
						break;
				}
				// The AdjustImageLocation offset is applied after the alignment case. For example,
				// (2, -1) moves a (6, 3) position to (8, 2).
				imgPos.X+=locPoint.X;
				imgPos.Y+=locPoint.Y;
				//draw image
				if(this.Enabled){
					g.DrawImage(this.Image, imgPos.X, imgPos.Y, this.Image.Width, this.Image.Height);
				}else{
					// A disabled image is drawn greyed against BackColor at the same position.
					System.Windows.Forms.ControlPaint.DrawImageDisabled(g, this.Image, imgPos.X, imgPos.Y, this.BackColor);
				}
			}
			sb.Dispose();
			sf.Dispose();
			}
		/// <summary>
		/// Paints the current style at once on a temporary Graphics and marks the pointer as over
		/// the control. The appearance is the same as the non-hover paint.
		/// </summary>
		private void brdButton_MouseEnter(object sender, System.EventArgs e) {
			Graphics g=this.CreateGraphics();
			if(this.DrawYellowControl){
				YellowOnDrawControl(g);
				mouseOver=true;
				}else{
					if(this.DrawBlueControl){
						BlueOnDrawControl(g);
						mouseOver=true;
						}else{
						GreenOnDrawControl(g);
							mouseOver=true;
						}
				}
			g.Dispose();
		}			
		/// <summary>
		/// Repaints the same style and clears mouseOver. The Graphics is disposed after each
		/// handler call.
		/// </summary>
		private void brdButton_MouseLeave(object sender, System.EventArgs e) {
			Graphics g=this.CreateGraphics();
			if(this.DrawYellowControl){		
				YellowOnDrawControl(g);
				mouseOver=false;}
				else
				{if(this.DrawBlueControl){
							BlueOnDrawControl(g);
							mouseOver=false;
							}else{
							GreenOnDrawControl(g);
							mouseOver=false;
						}
				}
			g.Dispose();
		}
		
		/// <summary>
		/// Only the left button is handled. It paints the pressed look directly without setting
		/// press, so the next OnPaint restores the base style unless PressedButton is true.
		/// </summary>
		private void brdButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(e.Button==MouseButtons.Left){
				Graphics g=this.CreateGraphics();
				pressDrawControl(g);
				mouseOver=true;
				g.Dispose();
				}
		}

		/// <summary>
		/// On a left-button release, the base style is repainted over the pressed look. Other
		/// buttons are ignored.
		/// </summary>
		private void brdButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(e.Button==MouseButtons.Left){
			Graphics g=this.CreateGraphics();
			if(this.DrawYellowControl){
			YellowOnDrawControl(g);
			mouseOver=true;}else{
			if(this.DrawBlueControl){
						BlueOnDrawControl(g);
							mouseOver=true;
							}else{
							GreenOnDrawControl(g);
						mouseOver=true;
						}
					}
			g.Dispose();
			}
			}
		
		
		}
}
