/*
 * Option page that maps the SaveOptions setting to three radio buttons: Dontsave is 0, Autosave 1
 * and Promptsave 2. On load the stored value checks the matching button. Each button's
 * CheckedChanged handler writes its number to Settings1.Default only when that button becomes
 * checked, so the event from the button being unchecked changes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Test_Bulk
{
	public class SaveOptions : OptionsPage
	{
		private IContainer components;

		private GroupBox groupBox1;
		private RadioButton Promptsave;
		private RadioButton Autosave;
		private RadioButton Dontsave;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.Promptsave = new RadioButton();
			this.Autosave = new RadioButton();
			this.Dontsave = new RadioButton();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();

			this.groupBox1.Controls.Add(this.Promptsave);
			this.groupBox1.Controls.Add(this.Autosave);
			this.groupBox1.Controls.Add(this.Dontsave);
			this.groupBox1.Location = new Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(393, 97);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Save options on exit";

			this.Promptsave.AutoSize = true;
			this.Promptsave.Location = new Point(7, 68);
			this.Promptsave.Name = "Promptsave";
			this.Promptsave.Size = new Size(136, 17);
			this.Promptsave.TabIndex = 2;
			this.Promptsave.TabStop = true;
			this.Promptsave.Text = "Prompt for save options";
			this.Promptsave.UseVisualStyleBackColor = true;
			this.Promptsave.CheckedChanged += new EventHandler(this.Promptsave_CheckedChanged);

			this.Autosave.AutoSize = true;
			this.Autosave.Location = new Point(7, 44);
			this.Autosave.Name = "Autosave";
			this.Autosave.Size = new Size(110, 17);
			this.Autosave.TabIndex = 1;
			this.Autosave.TabStop = true;
			this.Autosave.Text = "Auto save options";
			this.Autosave.UseVisualStyleBackColor = true;
			this.Autosave.CheckedChanged += new EventHandler(this.Autosave_CheckedChanged);

			this.Dontsave.AutoSize = true;
			this.Dontsave.Location = new Point(7, 20);
			this.Dontsave.Name = "Dontsave";
			this.Dontsave.Size = new Size(113, 17);
			this.Dontsave.TabIndex = 0;
			this.Dontsave.TabStop = true;
			this.Dontsave.Text = "Don't save options";
			this.Dontsave.UseVisualStyleBackColor = true;
			this.Dontsave.CheckedChanged += new EventHandler(this.Dontsave_CheckedChanged);

			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.groupBox1);
			base.Location = new Point(0, 0);
			base.Name = "SaveOptions";
			base.Load += new EventHandler(this.SaveOptions_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		public SaveOptions()
		{
			this.InitializeComponent();
		}

		private void Dontsave_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Dontsave.Checked)
			{
				Settings1.Default.SaveOptions = 0;
			}
		}

		private void Autosave_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Autosave.Checked)
			{
				Settings1.Default.SaveOptions = 1;
			}
		}

		private void Promptsave_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Promptsave.Checked)
			{
				Settings1.Default.SaveOptions = 2;
			}
		}

		/// <summary>
		/// A stored value outside 0 to 2 leaves every button unchecked; checking one here also
		/// fires its handler, which writes the same value back.
		/// </summary>
		private void SaveOptions_Load(object sender, EventArgs e)
		{
			if (Settings1.Default.SaveOptions == 0)
			{
				this.Dontsave.Checked = true;
			}
			else
			{
				if (Settings1.Default.SaveOptions == 1)
				{
					this.Autosave.Checked = true;
				}
				else
				{
					if (Settings1.Default.SaveOptions == 2)
					{
						this.Promptsave.Checked = true;
					}
				}
			}
		}
	}
}
