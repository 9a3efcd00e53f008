/*
 * Shows Form2 modally, then prints its dialog result and the password it returns.
 */
using System;
using System.Windows.Forms;

namespace ushupgrade
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			using (Form2 form = new Form2())
			{
				DialogResult result = form.ShowDialog();
				Console.WriteLine(result + " " + form.GetPassword());
			}
		}
	}
}
