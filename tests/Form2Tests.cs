/*
 * Tests that Form2's OK button is enabled only while the password box holds text, and that
 * clicking it closes the dialog with OK and the typed password.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ushupgrade.Tests
{
	public class Form2Tests
	{
		[Fact]
		public void OkFollowsThePasswordBoxAndHandsOnThePassword()
		{
			using (Form2 form = new Form2())
			{
				TextBox textBox = (TextBox)form.Controls["textBoxPassword"];
				Button button = (Button)form.Controls["buttonOK"];
				bool[] enabled = new bool[3];
				Exception error = null;
				// The checks run inside Shown because ShowDialog blocks until the form closes; any
				// exception is stored here and asserted afterwards.
				form.Shown += delegate(object sender, EventArgs e)
				{
					try
					{
						enabled[0] = button.Enabled;
						textBox.Text = "s3cret";
						enabled[1] = button.Enabled;
						textBox.Text = "";
						enabled[2] = button.Enabled;
						textBox.Text = "s3cret";
						button.PerformClick();
					}
					catch (Exception ex)
					{
						error = ex;
					}
					finally
					{
						// The dialog always ends, so a broken job fails the test instead of hanging it.
						if (form.DialogResult == DialogResult.None)
						{
							form.Close();
						}
					}
				};
				DialogResult result = form.ShowDialog();
				Assert.Null(error);
				// Expected states: disabled at start, enabled after typing, disabled again once
				// cleared.
				Assert.Equal(new bool[] { false, true, false }, enabled);
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("s3cret", form.GetPassword());
			}
		}
	}
}
