using System;
using System.Drawing;
using System.Windows.Forms;
using brdlsButton;
namespace ofc07brds {
	/// <summary>
	/// A borderButton that its owner form switches off while the form is inactive.
	/// </summary>
	public class Office07Button : borderButton {
		bool actv=false;
		bool clrText=false;
		bool themeDraw=false;
		/// <summary>
		/// The owner form sets this on Activated and clears it on Deactivate. While false only
		/// the text and the image are painted, without the theme.
		/// </summary>
		public bool Active{
			get{return this.actv;}
			set{
				this.actv=value;
				this.Invalidate();
				}
			}
		/// <summary>
		/// True lets the theme set the text colour; false keeps the ForeColor the caller set.
		/// </summary>
		public bool ColorText{
			get{return this.clrText;}
			set{this.clrText=value;}
			}
		/// <summary>
		/// The themes set ForeColor while they draw; that set is dropped unless ColorText is true.
		/// </summary>
		public override Color ForeColor{
			get{return base.ForeColor;}
			set{
				if(this.ColorText || !this.themeDraw)
					base.ForeColor=value;
				}
			}
		protected override void OnPaint(PaintEventArgs pe) {
			this.themeDraw=true;
			if(this.Active)
				base.OnPaint(pe);
			else
				this.OnDrawTextAndImage(pe.Graphics);
			this.themeDraw=false;
		}
		protected override void OnMouseEnter(EventArgs e) {
			this.themeDraw=true;
			base.OnMouseEnter(e);
			this.themeDraw=false;
		}
		protected override void OnMouseLeave(EventArgs e) {
			this.themeDraw=true;
			base.OnMouseLeave(e);
			this.themeDraw=false;
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			this.themeDraw=true;
			base.OnMouseDown(e);
			this.themeDraw=false;
		}
		protected override void OnMouseUp(MouseEventArgs e) {
			this.themeDraw=true;
			base.OnMouseUp(e);
			this.themeDraw=false;
		}
	}
}
