/*
 * Lays out a results window: a single-select, full-row list with offset and text columns, labels
 * for the word and the count, a combo box for the replacement, two buttons and a status label. The
 * list, value labels, combo box and buttons are public so another form can fill them and react to
 * them; this form wires no events of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VistaNoteTELSAREX
{
	/// <summary>
	/// The find results: one row a match (offset, text), the searched word, the count, and the
	/// replace box with its Replace and Replace All buttons. Form1 fills it and handles its
	/// buttons.
	/// </summary>
	public class FindForm : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		public cmbBx.ComboBox comboBox1;
		public ofc07brds.Office07Button office07Button2;
		public ofc07brds.Office07Button office07Button3;
		private System.ComponentModel.IContainer components = null;

		public FindForm()
		{
			InitializeComponent();
			// Makes entries draw in the control's own Font instead of being tried as font names.
			comboBox1.combo1.FontImage = false;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBox1 = new cmbBx.ComboBox();
			this.office07Button2 = new ofc07brds.Office07Button();
			this.office07Button3 = new ofc07brds.Office07Button();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.listView1.FullRowSelect = true;
			this.listView1.Location = new System.Drawing.Point(12, 58);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(260, 160);
			this.listView1.TabIndex = 0;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Offset";
			this.columnHeader1.Width = 80;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Text";
			this.columnHeader2.Width = 170;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Word:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(78, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(194, 17);
			this.label2.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "Found:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(78, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(194, 17);
			this.label4.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 229);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 17);
			this.label6.TabIndex = 5;
			this.label6.Text = "Replace with:";
			// 
			// comboBox1
			// 
			this.comboBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.comboBox1.Location = new System.Drawing.Point(98, 226);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(174, 22);
			this.comboBox1.TabIndex = 6;
			// 
			// office07Button3
			// 
			this.office07Button3.Active = true;
			this.office07Button3.ColorText = false;
			this.office07Button3.DrawYellowControl = true;
			this.office07Button3.ForeColor = System.Drawing.Color.Black;
			this.office07Button3.Location = new System.Drawing.Point(116, 258);
			this.office07Button3.Name = "office07Button3";
			this.office07Button3.Size = new System.Drawing.Size(75, 23);
			this.office07Button3.TabIndex = 7;
			this.office07Button3.Text = "Replace";
			this.office07Button3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// office07Button2
			// 
			this.office07Button2.Active = true;
			this.office07Button2.ColorText = false;
			this.office07Button2.DrawYellowControl = true;
			this.office07Button2.ForeColor = System.Drawing.Color.Black;
			this.office07Button2.Location = new System.Drawing.Point(197, 258);
			this.office07Button2.Name = "office07Button2";
			this.office07Button2.Size = new System.Drawing.Size(75, 23);
			this.office07Button2.TabIndex = 8;
			this.office07Button2.Text = "Replace All";
			this.office07Button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 290);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(260, 17);
			this.label5.TabIndex = 9;
			// 
			// FindForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 316);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.office07Button3);
			this.Controls.Add(this.office07Button2);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FindForm";
			this.ShowInTaskbar = false;
			this.Text = "Find";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
