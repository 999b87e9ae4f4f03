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
			Application.Run(new Form1());
		}
	}
}
