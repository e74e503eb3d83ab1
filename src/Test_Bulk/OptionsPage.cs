/*
 * Base control for option pages whose parent is an OptionsForm, with bool activation hooks that
 * subclasses can override.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Test_Bulk
{
	public class OptionsPage : UserControl
	{
		protected OptionsForm Options
		{
			get
			{
				return (OptionsForm)base.Parent;
			}
		}

		public OptionsPage()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.Location = new Point(97, 19);
			base.Name = "OptionsPage";
			base.Size = new Size(400, 318);
			base.ResumeLayout(false);
		}

		protected internal virtual bool OnKillActive()
		{
			// Returns false when validation of the control that lost focus is cancelled.
			return base.Validate();
		}

		protected internal virtual bool OnSetActive()
		{
			return true;
		}
	}
}
