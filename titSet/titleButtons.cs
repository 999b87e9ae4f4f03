/*
 * Lays out three 30 by 23 buttons side by side at x offsets 0, 30 and 60 in a 90 by 24 control,
 * showing the minM, maxM and closeM bitmaps.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using titSet.Properties;
using ofc07brds;

namespace titSet
{
    public class titleButtons : UserControl
    {
        public Office07Button office07Button1;
        public Office07Button office07Button2;
        public Office07Button office07Button3;

        private IContainer components = null;

        public titleButtons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only when disposing is true, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.office07Button1 = new Office07Button();
            this.office07Button2 = new Office07Button();
            this.office07Button3 = new Office07Button();
            this.SuspendLayout();

            this.office07Button1.AdjustImageLocation = new Point(0, 0);
            this.office07Button1.DrawBlueControl = false;
            this.office07Button1.DrawYellowControl = false;
            this.office07Button1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.office07Button1.Image = Resources.minM;
            this.office07Button1.Location = new Point(0, 0);
            this.office07Button1.MenuPress = false;
            this.office07Button1.Name = "office07Button1";
            this.office07Button1.PressedButton = false;
            this.office07Button1.RightOpen = false;
            this.office07Button1.Size = new Size(30, 23);
            this.office07Button1.TabIndex = 0;

            this.office07Button2.AdjustImageLocation = new Point(0, 0);
            this.office07Button2.DrawBlueControl = false;
            this.office07Button2.DrawYellowControl = false;
            this.office07Button2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.office07Button2.Image = Resources.maxM;
            this.office07Button2.Location = new Point(30, 0);
            this.office07Button2.MenuPress = false;
            this.office07Button2.Name = "office07Button2";
            this.office07Button2.PressedButton = false;
            this.office07Button2.RightOpen = false;
            this.office07Button2.Size = new Size(30, 23);
            this.office07Button2.TabIndex = 1;

            this.office07Button3.AdjustImageLocation = new Point(0, 0);
            this.office07Button3.DrawBlueControl = false;
            this.office07Button3.DrawYellowControl = false;
            this.office07Button3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.office07Button3.Image = Resources.closeM;
            this.office07Button3.Location = new Point(60, 0);
            this.office07Button3.MenuPress = false;
            this.office07Button3.Name = "office07Button3";
            this.office07Button3.PressedButton = false;
            this.office07Button3.RightOpen = false;
            this.office07Button3.Size = new Size(30, 23);
            this.office07Button3.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.office07Button3);
            this.Controls.Add(this.office07Button2);
            this.Controls.Add(this.office07Button1);
            this.Name = "titleButtons";
            this.Size = new Size(90, 24);
            this.ResumeLayout(false);
        }
    }
}
