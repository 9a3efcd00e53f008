/*
 * Password prompt for a firmware update: OK is enabled only while the box holds text, and pressing
 * it sets DialogResult.OK and closes, after which the caller reads the entry with GetPassword.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ushupgrade
{
	public class Form2 : Form
	{
		private Container components;

		private TextBox textBoxPassword;

		private Label labelPassword;

		private Button buttonOK;

		private TextBox textBox_Header;

		public Form2()
		{
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				// A failed build disposes the half-made form before rethrowing.
				base.Dispose(true);
				throw;
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.textBoxPassword = new TextBox();
			this.labelPassword = new Label();
			this.buttonOK = new Button();
			this.textBox_Header = new TextBox();
			base.SuspendLayout();
			this.textBoxPassword.Location = new Point(123, 61);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new Size(167, 20);
			this.textBoxPassword.TabIndex = 0;
			this.textBoxPassword.TextChanged += new EventHandler(this.textBoxPassword_TextChanged);
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new Point(12, 64);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new Size(105, 13);
			this.labelPassword.TabIndex = 1;
			this.labelPassword.Text = "CV Admin Password:";
			this.buttonOK.Enabled = false;
			this.buttonOK.Location = new Point(215, 87);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.textBox_Header.BackColor = SystemColors.Control;
			this.textBox_Header.BorderStyle = BorderStyle.None;
			this.textBox_Header.Font = new Font("Microsoft Sans Serif", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBox_Header.ForeColor = SystemColors.WindowText;
			this.textBox_Header.Location = new Point(15, 10);
			this.textBox_Header.Multiline = true;
			this.textBox_Header.Name = "textBox_Header";
			this.textBox_Header.ReadOnly = true;
			this.textBox_Header.Size = new Size(275, 45);
			this.textBox_Header.TabIndex = 3;
			this.textBox_Header.Text = "The Credential Management is initialized.  Please enter the ControlVault Admin Password to update the ControlVault Firmware.";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(303, 122);
			base.Controls.Add(this.textBox_Header);
			base.Controls.Add(this.buttonOK);
			base.Controls.Add(this.labelPassword);
			base.Controls.Add(this.textBoxPassword);
			base.Name = "Form2";
			this.Text = "ControlVault Firmware Upgrade";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void textBoxPassword_TextChanged(object sender, EventArgs e)
		{
			// Clearing the box disables OK again, so OK cannot be pressed with an empty box.
			this.buttonOK.Enabled = (this.textBoxPassword.Text.Length > 0);
		}

		public string GetPassword()
		{
			return this.textBoxPassword.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
