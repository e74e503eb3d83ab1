/*
 * Borderless, top-most splash window centred on screen that shows only a background image from the
 * form's resources and stays out of the taskbar.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Test_Bulk
{
	public class SplashForm : Form
	{
		private IContainer components;

		public SplashForm()
		{
			this.InitializeComponent();
		}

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
			base.SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BackColor = SystemColors.Menu;
			base.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			base.ClientSize = new Size(494, 296);
			base.ControlBox = false;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "SplashForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Form2";
			base.TopMost = true;
			base.ResumeLayout(false);
		}
	}
}
