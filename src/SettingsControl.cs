/*
 * Builds the Settings page as a two-column table with one label and one text box for each setting.
 * Each edit is written straight back into the Settings singleton through a setter lambda passed in
 * with the row. The constructor adds twelve rows in a fixed order. Previous and Next are forwarded
 * as events with this control as sender, as on the other pages.
 */
using System;
using System.Windows.Forms;

namespace AnnotationWizard
{
    /// <summary>
    /// One row for each path in Settings: its label and a text box holding its value. An edit goes
    /// into Settings.Instance at once, where Compile and Link read it.
    /// </summary>
    public partial class SettingsControl : UserControl
    {
        public event PreviousClickEventHandler PreviousClicked;
        public event NextClickEventHandler NextClicked;

        public SettingsControl()
        {
            InitializeComponent();

            // The lambdas below capture this instance, so edits go to the object that was
            // Settings.Instance when the page was built.
            Settings settings = Settings.Instance;
            addSetting(settings.WorkFolderName, settings.WorkFolder, value => settings.WorkFolder = value);
            addSetting(settings.MVSBinFolderName, settings.MVSBinFolder, value => settings.MVSBinFolder = value);
            addSetting(settings.MVSIncludeFolderName, settings.MVSIncludeFolder, value => settings.MVSIncludeFolder = value);
            addSetting(settings.MVSLibFolderName, settings.MVSLibFolder, value => settings.MVSLibFolder = value);
            addSetting(settings.WinSDKIncludeFolderName, settings.WinSDKIncludeFolder, value => settings.WinSDKIncludeFolder = value);
            addSetting(settings.WinSDKLibFolderName, settings.WinSDKLibFolder, value => settings.WinSDKLibFolder = value);
            addSetting(settings.UCRTIncludeFolderName, settings.UCRTIncludeFolder, value => settings.UCRTIncludeFolder = value);
            addSetting(settings.UCRTLibFolderName, settings.UCRTLibFolder, value => settings.UCRTLibFolder = value);
            addSetting(settings.OpenCVIncludeFolderName, settings.OpenCVIncludeFolder, value => settings.OpenCVIncludeFolder = value);
            addSetting(settings.FrameworkIncludeFolderName, settings.FrameworkIncludeFolder, value => settings.FrameworkIncludeFolder = value);
            addSetting(settings.FrameworkLibFolderName, settings.FrameworkLibFolder, value => settings.FrameworkLibFolder = value);
            addSetting(settings.APIIncludeFolderName, settings.APIIncludeFolder, value => settings.APIIncludeFolder = value);
        }

        /// <summary>
        /// Takes the initial text from value and then pushes every later change through setValue;
        /// name is only shown in the label.
        /// </summary>
        private void addSetting(string name, string value, Action<string> setValue)
        {
            Label nameLabel = new Label();
            nameLabel.AutoSize = true;
            nameLabel.Anchor = AnchorStyles.Left;
            nameLabel.Text = name;

            TextBox valueTextBox = new TextBox();
            valueTextBox.Dock = DockStyle.Fill;
            // The text is set before TextChanged is attached, so filling the box does not call
            // setValue and rewrite the setting while the page is built.
            valueTextBox.Text = value;
            // Fires on every keystroke, so Settings holds each partial path as it is typed, with
            // no check on it.
            valueTextBox.TextChanged += (sender, e) => setValue(valueTextBox.Text);

            // With two columns, the label lands in the auto-sized column and the box in the 100%
            // column. Keep the label-then-box order, since it is what forms each row.
            settingsTable.Controls.Add(nameLabel);
            settingsTable.Controls.Add(valueTextBox);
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
