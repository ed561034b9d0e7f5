/*
 * Build page of the wizard: it has no build logic of its own. It forwards each of its five button
 * clicks as an event whose sender is this control, and exposes the output text box as a string so
 * that a subscriber can show tool output after handling Clean, Compile or Link.
 */
using System;
using System.Windows.Forms;

namespace AnnotationWizard
{
    /// <summary>
    /// These three delegates have the same shape as EventHandler and only give the Build page's
    /// events their own types.
    /// </summary>
    public delegate void CleanClickEventHandler(object sender, EventArgs e);
    public delegate void CompileClickEventHandler(object sender, EventArgs e);
    public delegate void LinkClickEventHandler(object sender, EventArgs e);

    /// <summary>
    /// The last page: Clean, Compile and Link buttons, whose work MainForm does, and a read-only
    /// box showing the output of the last tool run.
    /// </summary>
    public partial class BuildControl : UserControl
    {
        public event CleanClickEventHandler CleanClicked;
        public event CompileClickEventHandler CompileClicked;
        public event LinkClickEventHandler LinkClicked;
        public event PreviousClickEventHandler PreviousClicked;
        public event NextClickEventHandler NextClicked;

        public BuildControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter replaces the whole text. ReadOnly stops only the user from typing, not this
        /// setter.
        /// </summary>
        public string OutputBox
        {
            get
            {
                return outputTextBox.Text;
            }
            set
            {
                outputTextBox.Text = value;
            }
        }

        public void cleanOutput()
        {
            outputTextBox.Clear();
        }

        /// <summary>
        /// Passes this control rather than the button as sender. With no subscriber the click does
        /// nothing, and the same holds for the four handlers below.
        /// </summary>
        private void CleanButton_Click(object sender, EventArgs e)
        {
            if (CleanClicked != null)
            {
                CleanClicked(this, e);
            }
        }

        private void CompileButton_Click(object sender, EventArgs e)
        {
            if (CompileClicked != null)
            {
                CompileClicked(this, e);
            }
        }

        private void LinkButton_Click(object sender, EventArgs e)
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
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
