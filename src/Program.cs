/*
 * Runs the hauptfenster window in the message loop of an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new hauptfenster());
		}
	}
}
