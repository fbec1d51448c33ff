using System;
using System.Windows.Forms;

namespace WCWebModifier.Example
{
	/// <summary>
	/// Shows the licence dialog the way a host program would, and prints what ShowDialog
	/// returned: OK from the OK button, Cancel from the window's close box.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main()
		{
			using(Agreement agreement = new Agreement())
			{
				Console.WriteLine(agreement.ShowDialog());
			}
		}
	}
}
