using System;
using System.Drawing;
namespace brdlsButton {
	/// <summary>
	/// The text helpers that borderButton draws its caption with.
	/// </summary>
	internal class ControlPaint {
		/// <summary>
		/// The colour of a disabled button's text.
		/// </summary>
		public static Color DisabledForeColor{
			get{return SystemColors.GrayText;}
			}
		/// <summary>
		/// Left, centre and right give Near, Center and Far across; top, middle and bottom give
		/// Near, Center and Far down.
		/// </summary>
		public static StringFormat GetStringFormat(ContentAlignment align){
			StringFormat sf=new StringFormat();
			if((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter))!=0)
				sf.Alignment=StringAlignment.Center;
			else if((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight))!=0)
				sf.Alignment=StringAlignment.Far;
			else
				sf.Alignment=StringAlignment.Near;
			if((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight))!=0)
				sf.LineAlignment=StringAlignment.Center;
			else if((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight))!=0)
				sf.LineAlignment=StringAlignment.Far;
			else
				sf.LineAlignment=StringAlignment.Near;
			return sf;
			}
		}
}
