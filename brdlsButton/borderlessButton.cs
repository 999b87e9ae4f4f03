/*
 * Shows a plain Label that turns into a bordered button while the pointer is over it. On mouse
 * enter it shows a hidden borderButton child sized to the client area and copies its text and
 * image settings to it, and the child's own MouseLeave hides it again. Style and arrow flags are
 * forwarded to that child.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace brdlsButton {
	/// <summary>
	/// Buttons
	/// </summary>
	public class borderlessButton : System.Windows.Forms.Label {
		private bool rightOpen=false;
		private bool menuPress=false;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.IContainer components = null; 
		/// <summary>
		/// Handling
		/// </summary>
		/// <param name="disposing">
		/// Whether to release unmanaged resources
		/// </param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region //VS Code Add
		/// <summary>
		/// Method of required modifications designer support-do not modify
		/// This method the contents of, with the code editor revision.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(borderlessButton));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.borderButton1 = new brdlsButton.borderButton();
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
			// borderButton1
			// 
			this.borderButton1.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.borderButton1.DrawBlueControl = false;
			this.borderButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.borderButton1.Location = new System.Drawing.Point(0, 0);
			this.borderButton1.MenuPress = false;
			this.borderButton1.Name = "borderButton1";
			this.borderButton1.PressedButton = false;
			this.borderButton1.RightOpen = false;
			this.borderButton1.Size = new System.Drawing.Size(100, 23);
			this.borderButton1.TabIndex = 0;
			this.borderButton1.Text = "borderButton1";
			this.borderButton1.Visible = false;
			this.borderButton1.MouseLeave += new System.EventHandler(this.borderButton1_MouseLeave);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.MouseEnter += new System.EventHandler(this.borderlessButton_MouseEnter);
			this.SizeChanged += new System.EventHandler(this.borderlessButton_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Here, you can do your own button.
		/// </summary>
		public borderlessButton() {
			//
			// Required designer support
			//
			InitializeComponent();
			// Both children are added here. The arrow PictureBox is drawn as a real control.
			this.Controls.Add(this.borderButton1);
			this.Controls.Add(this.pictureBox1);
			
			// At construction rightOpen is still false, so this takes the hiding branch.
			if(RightOpen){
				this.pictureBox1.Location = new Point(this.ClientRectangle.Right-3, this.ClientRectangle.Y+this.ClientRectangle.Height/2+10);
				this.pictureBox1.Visible=true;
				this.Invalidate();
			}else{
				this.pictureBox1.Visible=false;
				}
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe) {
			base.OnPaint(pe);
		}
		public bool RightOpen{
			get{return this.rightOpen;}
			set{
				this.rightOpen=value;
				// The flag is forwarded so the child draws its arrow as well.
				this.borderButton1.RightOpen=this.RightOpen;
				if(this.RightOpen){
					this.pictureBox1.Location = new Point(this.ClientRectangle.Right-3, this.ClientRectangle.Y+this.ClientRectangle.Height/2+10);
					this.pictureBox1.Visible=true;
				}else{
					this.pictureBox1.Visible=false;
					}
					
				this.Invalidate();
				}
			}
		public bool MenuPress{
			get{return this.menuPress;}
			set{
				this.menuPress=value;
				this.borderButton1.MenuPress=this.MenuPress;
				this.Invalidate();
				}
			}
		/// <summary>
		/// The style is stored in the child, so it is the style used when the child is shown.
		/// </summary>
		public bool DrawBlueControl {
			get {
				return this.borderButton1.DrawBlueControl;
			}
			set {
				this.borderButton1.DrawBlueControl = value;
			}
		}
		public bool DrawYellowControl {
			get {
				return this.borderButton1.DrawYellowControl;
			}
			set {
				this.borderButton1.DrawYellowControl = value;
			}
		}
		/// <summary>
		/// Text, TextAlign, Image and ImageAlign are copied only on enter, so changes made while
		/// hovering show on the next enter.
		/// </summary>
		private void borderlessButton_MouseEnter(object sender, System.EventArgs e) {
			this.borderButton1.Visible=true;
			this.borderButton1.Text=this.Text;
			this.borderButton1.TextAlign=this.TextAlign;
			this.borderButton1.Image=this.Image;
			this.borderButton1.ImageAlign=this.ImageAlign;
			}
		
		/// <summary>
		/// Hiding the child shows the plain Label again.
		/// </summary>
		private void borderButton1_MouseLeave(object sender, System.EventArgs e) {
			this.borderButton1.Visible=false;
			}
		public borderButton borderButton1;
		/// <summary>
		/// Keeps the child covering the whole client area.
		/// </summary>
		private void borderlessButton_SizeChanged(object sender, System.EventArgs e) {
			this.borderButton1.Width=this.ClientRectangle.Width;
			this.borderButton1.Height=this.ClientRectangle.Height;
			}
		}
}
