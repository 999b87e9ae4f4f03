using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rtb_tk855
{
	/// <summary>
	/// The editor: a RichTextBox that prints its own text a page at a time.
	/// </summary>
	public class VistaRichTextBox : System.Windows.Forms.RichTextBox
	{
		/// <summary>
		/// Draws as much of the text from charFrom up to charTo as fits inside the page margins,
		/// wrapped, in the editor's Font, and returns the offset of the first character not drawn.
		/// </summary>
		public int Print(int charFrom, int charTo, PrintPageEventArgs e)
		{
			string text = this.Text.Substring(charFrom, charTo - charFrom);
			int charactersFitted;
			int linesFilled;
			StringFormat sf = new StringFormat(StringFormatFlags.LineLimit);
			e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, sf, out charactersFitted, out linesFilled);
			e.Graphics.DrawString(text.Substring(0, charactersFitted), this.Font, Brushes.Black, e.MarginBounds, sf);
			sf.Dispose();
			return charFrom + charactersFitted;
		}
	}
}
