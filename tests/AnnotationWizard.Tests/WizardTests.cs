/*
 * Tests of page navigation and the Settings page, plus the helpers that BuildTests also uses to
 * find the visible page, walk child controls and click a button by its caption. Test
 * parallelization is turned off for the whole assembly, so tests that share the Settings singleton
 * and open forms never run at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnnotationWizard.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// The form is shown because Visible reads false for a child of a form that is not shown,
        /// and VisiblePage depends on it.
        /// </summary>
        internal static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        internal static Control VisiblePage(Form form)
        {
            // Single throws unless exactly one page is visible, so every call also checks that.
            return form.Controls.Cast<Control>().Single(page => page.Visible);
        }

        internal static IEnumerable<Control> Descendants(Control control)
        {
            // Recurses depth first, yielding each child before its own children.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        internal static void Click(Control page, string buttonText)
        {
            // Throws unless exactly one button on the page has this caption.
            Descendants(page).OfType<Button>().Single(button => button.Text == buttonText).PerformClick();
        }

        [Fact]
        public void StartShowsTheFirstStepOnly()
        {
            MainForm form = ShowMainForm();

            Assert.Equal("Annotation Wizard 1.0.0", form.Text);
            WizardStepControl page = Assert.IsType<WizardStepControl>(VisiblePage(form));
            Assert.Contains(Descendants(page), control => control.Text == "1. Define Raw Data");
            Assert.Equal(new SourceCodeTemplates().rawDataTemplate, page.SourceCode);
            Assert.False(Descendants(page).OfType<Button>().Single(button => button.Text == "Previous").Visible);
            form.Close();
        }

        [Fact]
        public void NextAndPreviousWalkAllPagesInOrderAndNextOnTheLastCloses()
        {
            MainForm form = ShowMainForm();
            List<Control> pages = form.Controls.Cast<Control>().ToList();
            List<Control> walked = new List<Control> { VisiblePage(form) };
            for (int i = 1; i < pages.Count; i++)
            {
                Click(walked[i - 1], "Next");
                walked.Add(VisiblePage(form));
            }
            // Nine distinct pages means each Next moved to a page not seen before.
            Assert.Equal(9, walked.Distinct().Count());
            Assert.Contains(Descendants(walked[6]), control => control.Text == "7. Define Data Recorder");
            Assert.IsType<SettingsControl>(walked[7]);
            Assert.IsType<BuildControl>(walked[8]);

            for (int i = walked.Count - 1; i > 0; i--)
            {
                Click(walked[i], "Previous");
                Assert.Same(walked[i - 1], VisiblePage(form));
            }

            // The backward walk ends on the first page, so each Next here lands on the page that
            // has just become visible. The Next on the Build page closes the form, which disposes
            // it.
            walked.ForEach(page => Click(page, "Next"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SettingsPageEditReachesSettings()
        {
            MainForm form = ShowMainForm();
            // Seven Next clicks from step 1 reach the Settings page, which comes right after step
            // 7.
            for (int i = 0; i < 7; i++)
            {
                Click(VisiblePage(form), "Next");
            }
            Control page = VisiblePage(form);
            Assert.Equal(12, Descendants(page).OfType<TextBox>().Count());

            Control label = Descendants(page).Single(control => control.Text == Settings.Instance.WorkFolderName);
            // The box is the child right after its label, since addSetting adds the label and then
            // the box.
            Control box = label.Parent.Controls[label.Parent.Controls.GetChildIndex(label) + 1];
            string original = Settings.Instance.WorkFolder;
            box.Text = "/tmp/typed work folder";
            Assert.Equal("/tmp/typed work folder", Settings.Instance.WorkFolder);
            // Restored because Settings is shared by every test.
            Settings.Instance.WorkFolder = original;
            form.Close();
        }
    }
}
