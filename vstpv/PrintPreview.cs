/*
 * A print preview window with a toolbar panel docked along the top and a PrintPreviewControl
 * filling the rest of the form. Callers reach the preview control through VSPrintPreview, and
 * Print sends that control's Document to the printer. The zoom combo box and the one-, two- and
 * three-page buttons both set the control's Zoom, and the buttons also write the matching percent
 * into the combo box's text. Back and Forward move StartPage and rewrite the page label, turning
 * each other on or off as they go. Activation and deactivation of the form switch every toolbar
 * button's Active flag, and the panel paints its own gradient and border.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace vstpv
{
	public class PrintPreview : System.Windows.Forms.Form
	{
		public PrintPreview()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// textBox1 is the box that shows the current zoom percent, and combo1 holds the list of
        /// choices the user picks from.
        /// </summary>
        private cmbBx.ComboBox comboBox1;
        protected override void OnPaint(PaintEventArgs pe)
		{
			// Calling the base class OnPaint
			base.OnPaint(pe);
	
		}
		
		/// <summary>
		/// The label adds 1 to StartPage because StartPage counts from zero, so the first page
		/// reads "Page: 1". The handler is attached only after all seven entries are in the list.
		/// </summary>
		private void PrintPreview_Load(object sender, System.EventArgs e)
		{
            comboBox1.combo1.FontImage = false;
            comboBox1.textBox1.Text = "%25";
            comboBox1.combo1.Items.Add("%500");
            comboBox1.combo1.Items.Add("%200");
            comboBox1.combo1.Items.Add("%100");
            comboBox1.combo1.Items.Add("%75");
            comboBox1.combo1.Items.Add("%50");
            comboBox1.combo1.Items.Add("%25");
            comboBox1.combo1.Items.Add("%10");
			label1.Text = "Page: " + Convert.ToString(printPreviewControl1.StartPage + 1);
            comboBox1.combo1.SelectedIndexChanged += new EventHandler(combo1_SelectedIndexChanged);
		}

        /// <summary>
        /// Looks up the selected text and sets the matching zoom factor, for example "%75" gives
        /// Zoom 0.75. Text that matches none of the entries leaves Zoom as it was. Columns is not
        /// changed here, so the current page layout is kept.
        /// </summary>
        void combo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.combo1.Text == "%500")
            {
                this.printPreviewControl1.Zoom = 5;
            }
            else if (comboBox1.combo1.Text == "%200")
            {
                this.printPreviewControl1.Zoom = 2;
            }
            else if (comboBox1.combo1.Text == "%100")
            {
                this.printPreviewControl1.Zoom = 1;
            }
            else if (comboBox1.combo1.Text == "%75")
            {
                this.printPreviewControl1.Zoom = 0.75;
            }
            else if (comboBox1.combo1.Text == "%50")
            {
                this.printPreviewControl1.Zoom = 0.5;
            }
            else if (comboBox1.combo1.Text == "%25")
            {
                this.printPreviewControl1.Zoom = 0.25;
            }
            else if (comboBox1.combo1.Text == "%10")
            {
                this.printPreviewControl1.Zoom = 0.1;
            }
        }
    
		/// <summary>
		/// The setter only replaces the field. The control added to the form in InitializeComponent
		/// stays on screen, and every handler here then works on the new object.
		/// </summary>
		public System.Windows.Forms.PrintPreviewControl VSPrintPreview 
		{
			get { return this.printPreviewControl1; } 
			set { printPreviewControl1 = value; } 
		}
		/// <summary>
		/// Shows "Page: n", where n is StartPage plus one; Load and the two navigation handlers
		/// rewrite it.
		/// </summary>
		public System.Windows.Forms.Label label1;
		private ofc07brds.Office07Button Button_Print;

		/// <summary>
		/// Acts only on a left click.
		/// </summary>
		private void Button_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				try
				{
					// Any exception from printing is shown in a message box, and the window stays
					// open. Mono leaves the preview's controller on the document, so it gets a
					// printing one back first.
					printPreviewControl1.Document.PrintController = new StandardPrintController();
					printPreviewControl1.Document.Print();
				}
				catch(Exception ex)
				{
					MessageBox.Show(this,ex.Message,"VistaNote",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		private ofc07brds.Office07Button Button_OnePage;
		private ofc07brds.Office07Button Button_TwoPage;
		private ofc07brds.Office07Button Button_ThreePage;

		/// <summary>
		/// Writes the percent straight into textBox1 rather than choosing an entry in combo1, so
		/// the text and the zoom stay in step without going through the list.
		/// </summary>
		private void Button_OnePage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				printPreviewControl1.Columns = 1;
				printPreviewControl1.Zoom = 1;
				comboBox1.textBox1.Text = "%100";
			}
		}

		/// <summary>
		/// Half zoom with two columns: 0.5 is shown as "%50".
		/// </summary>
		private void Button_TwoPage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				printPreviewControl1.Zoom = 0.5;
				comboBox1.textBox1.Text = "%50";
				printPreviewControl1.Columns = 2;
			}
		}
		private ofc07brds.Office07Button Button_Close;

		/// <summary>
		/// Quarter zoom with three columns: 0.25 is shown as "%25".
		/// </summary>
		private void Button_ThreePage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				printPreviewControl1.Zoom = 0.25;
				comboBox1.textBox1.Text = "%25";
				printPreviewControl1.Columns = 3;
			}
		}

		private void Button_Close_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				this.Close();
			}
		}

		/// <summary>
		/// PrintPreviewControl throws when StartPage is set below zero, and the catch block is what
		/// turns Back off. For example, with StartPage at 0 a click tries -1, the assignment
		/// throws, StartPage stays 0, and Back is disabled. Reaching the first page by a normal
		/// step leaves Back enabled until that next click.
		/// </summary>
		private void Button_Back_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				try
				{
					printPreviewControl1.StartPage = printPreviewControl1.StartPage - 1;
					label1.Text = "Page: " + Convert.ToString(printPreviewControl1.StartPage + 1);
					Button_Forward.Enabled = true;
				}
				catch(Exception)
				{
					if(printPreviewControl1.StartPage > 0)
					{
						Button_Back.Enabled = true;
					}
					else
					{
						Button_Back.Enabled = false;
					}
				}
			}
		}
		private ofc07brds.Office07Button Button_Back;
		private ofc07brds.Office07Button Button_Forward;

		private void Button_Forward_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				try
				{
					// The old value is kept so it can be compared after the assignment. For
					// example, with five pages and StartPage 4, setting 5 leaves StartPage at 4,
					// and Forward is turned off.
					int page = printPreviewControl1.StartPage;
					printPreviewControl1.StartPage = page + 1;
					label1.Text = "Page: " + Convert.ToString(printPreviewControl1.StartPage + 1);
					Button_Back.Enabled = true;
					// StartPage stops at the last page instead of throwing, so a step that does not
					// move means there is no later page.
					Button_Forward.Enabled = printPreviewControl1.StartPage > page;
				}
				catch(Exception)
				{
					if(printPreviewControl1.StartPage <= printPreviewControl1.StartPage + 1)
					{
						Button_Forward.Enabled = true;
					}
					else
					{
						Button_Forward.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// The one preview control that every handler reads and changes: its Zoom, Columns,
		/// StartPage and Document.
		/// </summary>
		private System.Windows.Forms.PrintPreviewControl printPreviewControl1;

		#region Windows Form Designer generated code

		/// <summary>
		/// Turns on Active for all seven toolbar buttons. The designer starts every button with
		/// Active set to false, and Deactivate sets them back to false.
		/// </summary>
		private void PrintPreview_Activated(object sender, System.EventArgs e)
		{
			Button_Back.Active = true;
			Button_Close.Active = true;
			Button_Forward.Active = true;
			Button_OnePage.Active = true;
			Button_Print.Active = true;
			Button_ThreePage.Active = true;
			Button_TwoPage.Active = true;
		}

		private void PrintPreview_Deactivate(object sender, System.EventArgs e)
		{
			Button_Back.Active = false;
			Button_Close.Active = false;
			Button_Forward.Active = false;
			Button_OnePage.Active = false;
			Button_Print.Active = false;
			Button_ThreePage.Active = false;
			Button_TwoPage.Active = false;
		}

		/// <summary>
		/// Paints the toolbar in two halves. brushRect covers only the top half, for example rows 0
		/// to 15 when the panel is 32 high. With TileFlipXY the second brush mirrors its tile to
		/// fill rows 16 to 31. Both fills are inset 2 pixels from each side. A white inner frame,
		/// corner strokes and a one-pixel border are then drawn over them, and every pen and brush
		/// created here is disposed at the end.
		/// </summary>
		private void panel1_Paint(object sender,PaintEventArgs e)
		{
			Rectangle brushRect =  new Rectangle(0,0,panel1.Width, panel1.Height/2); //Create a bruhRect Object with  the width and height 
			System.Drawing.Drawing2D.LinearGradientBrush brush1=new System.Drawing.Drawing2D.LinearGradientBrush  (brushRect, Color.FromArgb(198,237,242),Color.FromArgb(54,150,162),90); //Create the a gradient brush with the Color and start and end bottom pointsC
			System.Drawing.Drawing2D.LinearGradientBrush brush2=new System.Drawing.Drawing2D.LinearGradientBrush  ( brushRect,  Color.FromArgb(11,108,124),Color.FromArgb(167,216,220),-90); //Create the a gradient brush with the Color and start and end bottom pointsC
			brush2.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;//the Wrap mode for the gradient
			brush1.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY; //the Wrap mode for the gradient
			e.Graphics.FillRectangle(brush2,2,panel1.Height/2,panel1.Width - 4, panel1.Height/2); //fill the Bottom Rectangle with a Gradient
			e.Graphics.FillRectangle(brush1,2,0,panel1.Width - 4, panel1.Height/2); //fill the Top Rectangle with a Gradient

			Brush borderBrush = new SolidBrush(Color.FromArgb(148,186,189));
			Pen borderPen = new Pen(borderBrush);
			Brush cornerBrush = new SolidBrush(Color.FromArgb(148,186,189));
			Pen cornerPen = new Pen(cornerBrush);

			// Width-3 and Height-3 are used because DrawRectangle covers width+1 pixels. With a
			// width of 672 the frame runs from x 1 to x 670, just inside the outer border.
			e.Graphics.DrawRectangle(Pens.White,this.panel1.ClientRectangle.X+1, this.panel1.ClientRectangle.Y + 1,this.panel1.ClientRectangle.Width-3,this.panel1.ClientRectangle.Height-3);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//Set the smoothing on the graphics

			// These four short two-pixel strokes sit one row in from each corner. Each border line
			// below stops one pixel short of the corners, so the corner pixels themselves stay
			// unpainted.
			e.Graphics.DrawLine(cornerPen, panel1.ClientRectangle.X, panel1.ClientRectangle.Y + 1, panel1.ClientRectangle.X+1, panel1.ClientRectangle.Y+1);
			
			e.Graphics.DrawLine(cornerPen, panel1.ClientRectangle.X, panel1.ClientRectangle.Bottom - 2, panel1.ClientRectangle.X+1, panel1.ClientRectangle.Bottom-2);

			e.Graphics.DrawLine(cornerPen, panel1.ClientRectangle.Right -1, panel1.ClientRectangle.Bottom - 2, panel1.ClientRectangle.Right-2, panel1.ClientRectangle.Bottom-2);

			e.Graphics.DrawLine(cornerPen, panel1.ClientRectangle.Right -1, panel1.ClientRectangle.Y+1,panel1.ClientRectangle.Right-2,panel1.ClientRectangle.Y+1);

			e.Graphics.DrawLine(borderPen,this.panel1.ClientRectangle.X+1,this.panel1.ClientRectangle.Y,this.panel1.ClientRectangle.Right-2,this.panel1.ClientRectangle.Y); //draw a border top

			e.Graphics.DrawLine(borderPen,this.panel1.ClientRectangle.X,this.panel1.ClientRectangle.Y+1,this.panel1.ClientRectangle.X,this.panel1.ClientRectangle.Bottom-2); //draw a border left

			e.Graphics.DrawLine(borderPen,this.panel1.ClientRectangle.X+1,this.panel1.ClientRectangle.Bottom-1,this.panel1.ClientRectangle.Right-2,this.panel1.ClientRectangle.Bottom-1); //draw a border bottom

			e.Graphics.DrawLine(borderPen,this.panel1.ClientRectangle.Right-1,this.panel1.ClientRectangle.Y+1,this.panel1.ClientRectangle.Right-1,this.panel1.ClientRectangle.Bottom-2); //draw a border right
			brush2.Dispose();
			brush1.Dispose();
			borderPen.Dispose();
			cornerPen.Dispose();
			borderBrush.Dispose();
			cornerBrush.Dispose();
		}

        /// <summary>
        /// Wired to MouseMove on both the preview control and the panel, so moving the pointer over
        /// either one calls Deactive on the zoom combo box.
        /// </summary>
        private void printPreviewControl1_MouseMove(object sender, MouseEventArgs e)
        {
            comboBox1.Deactive(true);
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The child controls are released
			// through base.Dispose, because they are in the form's control collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreview));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new cmbBx.ComboBox();
			this.Button_Print = new ofc07brds.Office07Button();
			this.Button_Forward = new ofc07brds.Office07Button();
			this.Button_OnePage = new ofc07brds.Office07Button();
			this.Button_Back = new ofc07brds.Office07Button();
			this.Button_TwoPage = new ofc07brds.Office07Button();
			this.Button_ThreePage = new ofc07brds.Office07Button();
			this.Button_Close = new ofc07brds.Office07Button();
			this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
			this.panel1.Controls.Add(this.Button_Print);
			this.panel1.Controls.Add(this.Button_Forward);
			this.panel1.Controls.Add(this.Button_OnePage);
			this.panel1.Controls.Add(this.Button_Back);
			this.panel1.Controls.Add(this.Button_TwoPage);
			this.panel1.Controls.Add(this.Button_ThreePage);
			this.panel1.Controls.Add(this.Button_Close);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(672, 32);
			this.panel1.TabIndex = 0;
			this.panel1.MouseMove+=new MouseEventHandler(printPreviewControl1_MouseMove);
			this.panel1.Paint+=new PaintEventHandler(panel1_Paint);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.label1.Location = new System.Drawing.Point(475, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 23);
			this.label1.TabIndex = 5;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox1
			// 
            this.comboBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(242)), ((System.Byte)(251)));
			this.comboBox1.Location = new System.Drawing.Point(35, 5);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(69, 22);
			this.comboBox1.TabIndex = 1;
			// 
			// Button_Print
			// 
			this.Button_Print.Active = false;
			this.Button_Print.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_Print.BackColor = System.Drawing.Color.Transparent;
			this.Button_Print.ColorText = true;
			this.Button_Print.DrawBlueControl = false;
			this.Button_Print.DrawYellowControl = true;
			this.Button_Print.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_Print.Image = ((System.Drawing.Image)(resources.GetObject("Button_Print.Image")));
			this.Button_Print.Location = new System.Drawing.Point(5, 5);
			this.Button_Print.MenuPress = false;
			this.Button_Print.Name = "Button_Print";
			this.Button_Print.PressedButton = false;
			this.Button_Print.RightOpen = false;
			this.Button_Print.Size = new System.Drawing.Size(24, 22);
			this.Button_Print.TabIndex = 3;
			this.Button_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Print_MouseClick);
			// 
			// Button_Forward
			// 
			this.Button_Forward.Active = false;
			this.Button_Forward.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_Forward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Button_Forward.BackColor = System.Drawing.Color.Transparent;
			this.Button_Forward.ColorText = true;
			this.Button_Forward.DrawBlueControl = false;
			this.Button_Forward.DrawYellowControl = true;
			this.Button_Forward.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_Forward.Image = ((System.Drawing.Image)(resources.GetObject("Button_Forward.Image")));
			this.Button_Forward.Location = new System.Drawing.Point(640, 5);
			this.Button_Forward.MenuPress = false;
			this.Button_Forward.Name = "Button_Forward";
			this.Button_Forward.PressedButton = false;
			this.Button_Forward.RightOpen = false;
			this.Button_Forward.Size = new System.Drawing.Size(24, 22);
			this.Button_Forward.TabIndex = 9;
			this.Button_Forward.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Forward_MouseClick);
			// 
			// Button_OnePage
			// 
			this.Button_OnePage.Active = false;
			this.Button_OnePage.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_OnePage.BackColor = System.Drawing.Color.Transparent;
			this.Button_OnePage.ColorText = true;
			this.Button_OnePage.DrawBlueControl = false;
			this.Button_OnePage.DrawYellowControl = true;
			this.Button_OnePage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_OnePage.Image = ((System.Drawing.Image)(resources.GetObject("Button_OnePage.Image")));
			this.Button_OnePage.Location = new System.Drawing.Point(119, 5);
			this.Button_OnePage.MenuPress = false;
			this.Button_OnePage.Name = "Button_OnePage";
			this.Button_OnePage.PressedButton = false;
			this.Button_OnePage.RightOpen = false;
			this.Button_OnePage.Size = new System.Drawing.Size(24, 22);
			this.Button_OnePage.TabIndex = 4;
			this.Button_OnePage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_OnePage_MouseClick);
			// 
			// Button_Back
			// 
			this.Button_Back.Active = false;
			this.Button_Back.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Button_Back.BackColor = System.Drawing.Color.Transparent;
			this.Button_Back.ColorText = true;
			this.Button_Back.DrawBlueControl = false;
			this.Button_Back.DrawYellowControl = true;
			this.Button_Back.Enabled = false;
			this.Button_Back.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_Back.Image = ((System.Drawing.Image)(resources.GetObject("Button_Back.Image")));
			this.Button_Back.Location = new System.Drawing.Point(611, 5);
			this.Button_Back.MenuPress = false;
			this.Button_Back.Name = "Button_Back";
			this.Button_Back.PressedButton = false;
			this.Button_Back.RightOpen = false;
			this.Button_Back.Size = new System.Drawing.Size(24, 22);
			this.Button_Back.TabIndex = 8;
			this.Button_Back.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Back_MouseClick);
			// 
			// Button_TwoPage
			// 
			this.Button_TwoPage.Active = false;
			this.Button_TwoPage.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_TwoPage.BackColor = System.Drawing.Color.Transparent;
			this.Button_TwoPage.ColorText = true;
			this.Button_TwoPage.DrawBlueControl = false;
			this.Button_TwoPage.DrawYellowControl = true;
			this.Button_TwoPage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_TwoPage.Image = ((System.Drawing.Image)(resources.GetObject("Button_TwoPage.Image")));
			this.Button_TwoPage.Location = new System.Drawing.Point(146, 5);
			this.Button_TwoPage.MenuPress = false;
			this.Button_TwoPage.Name = "Button_TwoPage";
			this.Button_TwoPage.PressedButton = false;
			this.Button_TwoPage.RightOpen = false;
			this.Button_TwoPage.Size = new System.Drawing.Size(24, 22);
			this.Button_TwoPage.TabIndex = 5;
			this.Button_TwoPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_TwoPage_MouseClick);
			// 
			// Button_ThreePage
			// 
			this.Button_ThreePage.Active = false;
			this.Button_ThreePage.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_ThreePage.BackColor = System.Drawing.Color.Transparent;
			this.Button_ThreePage.ColorText = true;
			this.Button_ThreePage.DrawBlueControl = false;
			this.Button_ThreePage.DrawYellowControl = true;
			this.Button_ThreePage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_ThreePage.Image = ((System.Drawing.Image)(resources.GetObject("Button_ThreePage.Image")));
			this.Button_ThreePage.Location = new System.Drawing.Point(173, 5);
			this.Button_ThreePage.MenuPress = false;
			this.Button_ThreePage.Name = "Button_ThreePage";
			this.Button_ThreePage.PressedButton = false;
			this.Button_ThreePage.RightOpen = false;
			this.Button_ThreePage.Size = new System.Drawing.Size(24, 22);
			this.Button_ThreePage.TabIndex = 6;
			this.Button_ThreePage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_ThreePage_MouseClick);
			// 
			// Button_Close
			// 
			this.Button_Close.Active = false;
			this.Button_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.Button_Close.BackColor = System.Drawing.Color.Transparent;
			this.Button_Close.ColorText = true;
			this.Button_Close.DrawBlueControl = false;
			this.Button_Close.DrawYellowControl = true;
			this.Button_Close.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Button_Close.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.Button_Close.Location = new System.Drawing.Point(219, 5);
			this.Button_Close.MenuPress = false;
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.PressedButton = false;
			this.Button_Close.RightOpen = false;
			this.Button_Close.Size = new System.Drawing.Size(51, 22);
			this.Button_Close.TabIndex = 7;
			this.Button_Close.Text = "Close";
			this.Button_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button_Close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button_Close_MouseClick);
			// 
			// printPreviewControl1
			// 
			this.printPreviewControl1.AutoZoom = false;
			this.printPreviewControl1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl1.Location = new System.Drawing.Point(0, 32);
			this.printPreviewControl1.Name = "printPreviewControl1";
			this.printPreviewControl1.Size = new System.Drawing.Size(672, 363);
			this.printPreviewControl1.TabIndex = 1;
			this.printPreviewControl1.Zoom = 0.22;
			this.printPreviewControl1.MouseMove+=new MouseEventHandler(printPreviewControl1_MouseMove);
			// 
			// PrintPreview
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.ClientSize = new System.Drawing.Size(672, 395);
			this.Controls.Add(this.printPreviewControl1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PrintPreview";
			this.ShowInTaskbar = false;
			this.Text = "PrintPreview";
			this.Deactivate+=new System.EventHandler(this.PrintPreview_Deactivate);
			this.Activated+=new System.EventHandler(this.PrintPreview_Activated);
			this.Load+=new System.EventHandler(this.PrintPreview_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
