using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibraryExample
{
	/// <summary>
	/// The two library controls that the program does not host: a LightPanel that lights up
	/// with its caption under the pointer, and a borderlessButton that shows its themed
	/// overlay under the pointer.
	/// </summary>
	public class ExampleForm : System.Windows.Forms.Form
	{
		private lightPan.LightPanel lightPanel1;
		private brdlsButton.borderlessButton borderlessButton1;

		[STAThread]
		static void Main()
		{
			Application.Run(new ExampleForm());
		}

		public ExampleForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lightPanel1 = new lightPan.LightPanel();
			this.borderlessButton1 = new brdlsButton.borderlessButton();
			this.SuspendLayout();
			// 
			// lightPanel1
			// 
			this.lightPanel1.Active = true;
			this.lightPanel1.DownText = "LightPanel";
			this.lightPanel1.Location = new System.Drawing.Point(12, 12);
			this.lightPanel1.Name = "lightPanel1";
			this.lightPanel1.Size = new System.Drawing.Size(200, 100);
			this.lightPanel1.TabIndex = 0;
			// 
			// borderlessButton1
			// 
			this.borderlessButton1.Image = new System.Drawing.Bitmap(16, 16);
			this.borderlessButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.borderlessButton1.Location = new System.Drawing.Point(12, 124);
			this.borderlessButton1.Name = "borderlessButton1";
			this.borderlessButton1.Size = new System.Drawing.Size(100, 23);
			this.borderlessButton1.TabIndex = 1;
			this.borderlessButton1.Text = "Button";
			this.borderlessButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.borderlessButton1.RightOpen = true;
			// 
			// ExampleForm
			// 
			this.ClientSize = new System.Drawing.Size(224, 161);
			this.Controls.Add(this.lightPanel1);
			this.Controls.Add(this.borderlessButton1);
			this.Name = "ExampleForm";
			this.Text = "Library example";
			this.ResumeLayout(false);
		}
	}
}
