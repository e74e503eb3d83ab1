using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SMS.Windows.Forms;	// WizardForm

namespace WizardTest {
	/// <summary>
	/// Summary description for MyWizardForm.
	/// </summary>
	public class MyWizardForm : WizardForm {

		public MyWizardForm() {
			// Required designer support
			// 
			InitializeComponent();



			// Add the wizard pages to your wizard. These can be added here or at design time.
			this.Controls.AddRange( new Control[] { new FirstPage(),new SecondPage(),new FourthPage() } );

		}


		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// MyWizardForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(499, 362);
			this.Name = "MyWizardForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Upgrade PB-507 Firmware Wizard";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
