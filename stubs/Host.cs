// Stand-in for the MDI main program that loads this module, and the program's start.
using System;
using System.Drawing;
using System.Windows.Forms;
using Obdalin.Forms;

static class Host
{
	[STAThread]
	static void Main(string[] args)
	{
		Form main = new Form { IsMdiContainer = true, Text = "主程序", Size = new Size(1000, 720) };
		main.Shown += delegate { new SC02P6CallForm().InstanceForm(main, args.Length > 0 ? args[0] : "SC02_P6"); };
		Application.Run(main);
	}
}
