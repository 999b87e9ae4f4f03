/*
 * Layers a borderless TextBox and a Label over a combo control that fills the whole UserControl,
 * and restyles all three as the mouse moves over them. When an item is selected, its text is
 * copied into the text box and into the control's own Text. Hover and click events on any part
 * give the text box and label a near-white background and set combo1.SelectPicture to a number
 * that depends on the event. Leaving the combo's area, closing its drop-down or the control losing
 * focus restores the blue-tinted background and picture 1. SizeChanged keeps the child widths tied
 * to the control's width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cmbBx
{
	public partial class ComboBox : UserControl
	{
		/// <summary>
		/// Disposes the designer's component container only when disposing is true; when it is
		/// false, only the base class cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.combo1 = new comB.combo();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = Color.FromArgb(234, 242, 251);
			this.label1.Location = new System.Drawing.Point(1, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 20);
			this.label1.TabIndex = 1;
			this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
			this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
			// 
			// textBox1
			// 
			this.textBox1.BackColor = Color.FromArgb(234, 242, 251);
			this.textBox1.BorderStyle = BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(4, 4);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(103, 14);
			this.textBox1.TabIndex = 2;
			this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
			this.textBox1.MouseEnter += new System.EventHandler(this.textBox1_MouseEnter);
			// 
			// combo1
			// 
			this.combo1.BackColor = Color.FromArgb(234, 242, 251);
			this.combo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.combo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo1.DropDownWidth = 120;
			this.combo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			this.combo1.FontImage = true;
			this.combo1.FormattingEnabled = true;
			this.combo1.Location = new System.Drawing.Point(0, 0);
			this.combo1.Name = "combo1";
			this.combo1.SelectPicture = 0;
			this.combo1.Size = new System.Drawing.Size(121, 22);
			this.combo1.TabIndex = 0;
			this.combo1.SelectedIndexChanged += new System.EventHandler(this.combo1_SelectedIndexChanged);
			this.combo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.combo1_MouseUp);
			this.combo1.MouseEnter += new System.EventHandler(this.combo1_MouseEnter);
			this.combo1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.combo1_MouseMove);
			this.combo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.combo1_MouseDown);
			this.combo1.MouseLeave += new System.EventHandler(this.combo1_MouseLeave);
			this.combo1.DropDownClosed += new System.EventHandler(this.combo1_Leave);
			// 
			// ComboBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(234, 242, 251);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.combo1);
			this.Name = "ComboBox";
			this.Size = new System.Drawing.Size(121, 22);
			this.Leave += new System.EventHandler(this.combo1_Leave);
			this.MouseLeave += new System.EventHandler(this.combo1_Leave);
			this.SizeChanged += new System.EventHandler(this.ComboBox_SizeChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private System.ComponentModel.IContainer components = null;
		public ComboBox()
		{
			InitializeComponent();
		}
		private Label label1;
		/// <summary>
		/// Passing true forces the idle look: blue-tinted text box and label, and picture 1.
		/// Passing false only clears the flag and leaves the current colors as they are.
		/// </summary>
		public void Deactive(bool deactive)
		{
			deactivated = deactive;
			if (deactivated)
			{
				textBox1.BackColor = Color.FromArgb(234, 242, 251);
				label1.BackColor = Color.FromArgb(234, 242, 251);
				combo1.SelectPicture = 1;
			}
		}
		/// <summary>
		/// Copies the chosen item's text into the text box and then into the control's Text, so
		/// callers reading Text see the selection; the control then returns to the idle look.
		/// </summary>
		private void combo1_SelectedIndexChanged(object sender, EventArgs e)
		{
			textBox1.Text = combo1.Text;
			this.Text = textBox1.Text;
			combo1.SelectedText = textBox1.Text;
			textBox1.BackColor = Color.FromArgb(234, 242, 251);
			label1.BackColor = Color.FromArgb(234, 242, 251);
			combo1.SelectPicture = 1;
		}

		/// <summary>
		/// Ties the child widths to the control's width: the combo matches it, the text box is 18
		/// pixels narrower and the label 15 narrower. For example, a width of 200 gives 200, 182
		/// and 185; the heights stay fixed.
		/// </summary>
		private void ComboBox_SizeChanged(object sender, EventArgs e)
		{
			combo1.Size = new Size(this.Width, combo1.Height);
			textBox1.Size = new Size(combo1.Width - 18, 14);
			label1.Size = new Size(combo1.Width - 15, 20);
			this.Invalidate();
		}
		public System.Windows.Forms.TextBox textBox1;
		public comB.combo combo1;
		/// <summary>
		/// Set by Deactive and cleared by the enter and move handlers.
		/// </summary>
		bool deactivated;
		private void textBox1_MouseEnter(object sender, EventArgs e)
		{
			deactivated = false;
			Point pointScreen = Control.MousePosition;
			Point pointText = textBox1.PointToClient(pointScreen);
			if (pointText.X > 0 | pointText.X < textBox1.Width | pointText.Y > 0 | pointText.Y < textBox1.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 2;
			}
		}

		/// <summary>
		/// Reads the cursor's screen position and acts only when the pointer lies outside the text
		/// box's client area.
		/// </summary>
		private void textBox1_MouseLeave(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointText = textBox1.PointToClient(pointScreen);
			if (pointText.X < 0 | pointText.X >= textBox1.Width | pointText.Y < 0 | pointText.Y >= textBox1.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 3;
			}
		}

		private void combo1_MouseEnter(object sender, EventArgs e)
		{
			deactivated = false;
			Point pointScreen = Control.MousePosition;
			Point pointCombo = combo1.PointToClient(pointScreen);
			if (pointCombo.X > 0 | pointCombo.X < combo1.Width | pointCombo.Y > 0 | pointCombo.Y < combo1.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 3;
			}
		}

		private void combo1_MouseLeave(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointCombo = combo1.PointToClient(pointScreen);
			// The right and bottom tests use >= because client coordinates run from 0 to Width-1,
			// so a point at X equal to Width is already outside.
			if (pointCombo.X < 0 | pointCombo.X >= combo1.Width | pointCombo.Y < 0 | pointCombo.Y >= combo1.Height)
			{
				textBox1.BackColor = Color.FromArgb(234, 242, 251);
				label1.BackColor = Color.FromArgb(234, 242, 251);
				combo1.SelectPicture = 1;
			}
		}

		/// <summary>
		/// Both pressing and releasing a mouse button on the combo set picture 4 and the near-white
		/// background.
		/// </summary>
		private void combo1_MouseDown(object sender, MouseEventArgs e)
		{
			textBox1.BackColor = Color.FromArgb(250, 250, 250);
			label1.BackColor = Color.FromArgb(250, 250, 250);
			combo1.SelectPicture = 4;
		}

		/// <summary>
		/// Shared by the combo's DropDownClosed event and the control's Leave and MouseLeave
		/// events. It restores the idle look only when the pointer is outside the combo, so closing
		/// the list while the pointer is still over it keeps the hover look.
		/// </summary>
		private void combo1_Leave(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointCombo = combo1.PointToClient(pointScreen);
			if (pointCombo.X < 0 | pointCombo.X >= combo1.Width | pointCombo.Y < 0 | pointCombo.Y >= combo1.Height)
			{
				textBox1.BackColor = Color.FromArgb(234, 242, 251);
				label1.BackColor = Color.FromArgb(234, 242, 251);
				combo1.SelectPicture = 1;
			}
		}

		private void combo1_MouseMove(object sender, MouseEventArgs e)
		{
			deactivated = false;
			Point pointScreen = Control.MousePosition;
			Point pointCombo = combo1.PointToClient(pointScreen);
			if (pointCombo.X > 0 | pointCombo.X < combo1.Width | pointCombo.Y > 0 | pointCombo.Y < combo1.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 3;
			}
		}

		private void combo1_MouseUp(object sender, MouseEventArgs e)
		{
			textBox1.BackColor = Color.FromArgb(250, 250, 250);
			label1.BackColor = Color.FromArgb(250, 250, 250);
			combo1.SelectPicture = 4;
		}

		private void label1_MouseEnter(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointText = label1.PointToClient(pointScreen);
			if (pointText.X > 0 | pointText.X < label1.Width | pointText.Y > 0 | pointText.Y < label1.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 2;
			}
		}

		private void label1_MouseLeave(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointText = label1.PointToClient(pointScreen);
			if (pointText.X < 0 | pointText.X >= label1.Width | pointText.Y < 0 | pointText.Y >= label1.Height)
			{
				textBox1.BackColor = Color.FromArgb(234, 242, 251);
				label1.BackColor = Color.FromArgb(234, 242, 251);
				combo1.SelectPicture = 1;
			}
		}

		private void ComboBox_MouseEnter(object sender, EventArgs e)
		{
			deactivated = false;
			Point pointScreen = Control.MousePosition;
			Point pointText = this.PointToClient(pointScreen);
			if(pointText.X>0 | pointText.X<this.Width | pointText.Y>0 | pointText.Y<this.Height)
			{
				textBox1.BackColor = Color.FromArgb(250, 250, 250);
				label1.BackColor = Color.FromArgb(250, 250, 250);
				combo1.SelectPicture = 2;
				this.Refresh();
			}
		}

		/// <summary>
		/// The bounds test here uses the text box's area, not the whole control's.
		/// </summary>
		private void ComboBox_MouseLeave(object sender, EventArgs e)
		{
			Point pointScreen = Control.MousePosition;
			Point pointCombo = textBox1.PointToClient(pointScreen);
			if (pointCombo.X < 0 | pointCombo.X >= textBox1.Width | pointCombo.Y < 0 | pointCombo.Y >= textBox1.Height)
			{
				textBox1.BackColor = Color.FromArgb(234, 242, 251);
				label1.BackColor = Color.FromArgb(234, 242, 251);
				combo1.SelectPicture = 1;
			}
		}

	}
}
