using System;
using System.Windows.Forms;

namespace AnnotationWizard
{
    public delegate void NextClickEventHandler(object sender, EventArgs e);
    public delegate void PreviousClickEventHandler(object sender, EventArgs e);

    /// <summary>
    /// One step of the wizard: its title, a C++ editor seeded with the step's template, and the
    /// buttons to the neighbouring pages. The first page has no Previous button.
    /// </summary>
    public partial class WizardStepControl : UserControl
    {
        public event PreviousClickEventHandler PreviousClicked;
        public event NextClickEventHandler NextClicked;

        public WizardStepControl(string title, string sourceCode, bool hasPrevious)
        {
            InitializeComponent();
            titleLabel.Text = title;
            sourceCodeEditor.Text = sourceCode;
            previousButton.Visible = hasPrevious;
        }

        /// <summary>
        /// The editor's current text, as the user has left it.
        /// </summary>
        public string SourceCode
        {
            get
            {
                return sourceCodeEditor.Text;
            }
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            if (PreviousClicked != null)
            {
                PreviousClicked(this, e);
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            if (NextClicked != null)
            {
                NextClicked(this, e);
            }
        }
    }
}
