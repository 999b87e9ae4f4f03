using System;
using System.Windows.Forms;

namespace VistaNoteTELSAREX
{
	public class Program
	{
		/// <summary>
		/// The command line may name a text file; Form1's constructor opens it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Form1 form = new Form1();
			Application.Run(form);
			// The title Close only destroys the window's handle; disposing the controls here
			// spares Mono's finalizers from freeing them after the display is gone.
			form.Dispose();
		}
	}
}
