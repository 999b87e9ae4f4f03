using System;
using Xunit;
public class Probe
{
	[Fact]
	public void Args()
	{
		Console.WriteLine("ARGS: " + string.Join(" | ", Environment.GetCommandLineArgs()));
		Console.WriteLine("EXE: " + System.Windows.Forms.Application.ExecutablePath);
		Console.WriteLine("THREAD: " + System.Threading.Thread.CurrentThread.GetApartmentState());
	}
}
