using System;
using System.Drawing;
using System.Drawing.Drawing2D;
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
			StringFormat sf = new StringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
			GraphicsState state = e.Graphics.Save();
			if (e.Graphics.VisibleClipBounds.IsEmpty)
			{
				// Mono's printer surface, the one with no clip bounds, draws text 100/72 times the
				// size it measures, from the page's corner, and clips it at the unscaled layout
				// rectangle; 72/100 without the clip puts it where it was measured.
				e.Graphics.ScaleTransform(0.72F, 0.72F);
			}
			e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, sf, out charactersFitted, out linesFilled);
			e.Graphics.DrawString(text.Substring(0, charactersFitted), this.Font, Brushes.Black, e.MarginBounds, sf);
			e.Graphics.Restore(state);
			sf.Dispose();
			return charFrom + charactersFitted;
		}
	}
}
