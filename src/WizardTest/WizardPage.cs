using System.Windows.Forms;

namespace SMS.Windows.Forms
{
    /// <summary>
    /// A page of a WizardForm.
    /// </summary>
    public class WizardPage : UserControl
    {
        public WizardPage()
        {
            this.Size = new System.Drawing.Size(497, 312);
        }

        // The wizard the page was added to
        public WizardForm Wizard { get { return (WizardForm)this.Parent; } }

        /// <summary>
        /// Called before the page is shown; false keeps the wizard on the page it is on.
        /// </summary>
        protected virtual bool OnSetActive()
        {
            return true;
        }

        internal bool SetActive()
        {
            return OnSetActive();
        }
    }

    /// <summary>
    /// A welcome or closing page: a watermark picture down the left and a title beside it.
    /// </summary>
    public partial class ExteriorWizardPage : WizardPage
    {
        public ExteriorWizardPage()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// An inner page: a white header with title, subtitle and picture above a separator line.
    /// </summary>
    public partial class InteriorWizardPage : WizardPage
    {
        public InteriorWizardPage()
        {
            InitializeComponent();
        }
    }
}
