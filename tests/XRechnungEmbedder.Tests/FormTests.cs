/*
 * Drives MainForm and MainForm2 through their private fields and methods by reflection, after
 * showing each form so that its controls exist. The tests check that the classic form takes its
 * size and options from the saved settings and shows the trial state. They also check that its PDF
 * list drops non-PDFs and repeats, reorders, removes and resets, and that the material form's up
 * and down buttons follow the list selection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Embedding;
using QLicenseDotNetCore;
using Xunit;

namespace XRechnungEmbedder.Tests
{
    /// <summary>The two windows, driven through the members their controls call.</summary>
    public class FormTests
    {
        /// <summary>
        /// Static is included so the same lookup also finds static helpers such as
        /// MoveSelectedItem.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// The field is looked up on the form's runtime type. A wrong name makes GetField return
        /// null, and the test then fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(Form form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        /// <summary>
        /// The method is looked up on TForm, so Call&lt;MainForm&gt;(null, ...) can reach a static
        /// method without a form. Exceptions thrown inside arrive wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static object Call<TForm>(TForm form, string name, params object[] arguments) where TForm : Form => typeof(TForm).GetMethod(name, Private).Invoke(form, arguments);

        [Fact]
        public void TheClassicFormOpensInTrialModeWithItsSettings()
        {
            Properties.Settings.Default.Width = 900;
            Properties.Settings.Default.AutoNew = false;
            Properties.Settings.Default.Save();
            // Saving and then reloading makes the form read the values back from the stored
            // settings, which persist in the user's profile across tests.
            Properties.Settings.Default.Reload();

            // NotSuccess with no licence data and no key puts the form in trial mode.
            using (MainForm form = new MainForm(LicenseStatus.NotSuccess, null, null))
            {
                form.Show();
                Assert.Equal(a.LicenseText.nr() + a.LicenseText.pg(), form.Text);
                Assert.Equal(900, form.Width);
                Assert.False(Field<CheckBox>(form, "autoNewCheckBox").Checked);
                ToolStripStatusLabel trial = Field<ToolStripStatusLabel>(form, "trialStatusLabel");
                Assert.StartsWith(a.LicenseText.ph(), trial.Text);
                form.Close();
            }
        }

        [Fact]
        public void ThePdfListTakesEachPdfOnceMovesAndRemovesItAndResets()
        {
            using (TestFiles files = new TestFiles())
            using (MainForm form = new MainForm(LicenseStatus.NotSuccess, null, null))
            {
                form.Show();
                string a = files.Pdf("a.pdf");
                string b = files.Pdf("b.pdf");
                string c = files.Pdf("c.pdf");
                ListView list = Field<ListView>(form, "pdfListView");
                List<string> Listed() => (List<string>)typeof(MainForm).GetProperty("PdfFiles", Private).GetValue(form);

                // From a, note.txt, b, a, c, the text file and the repeated a are dropped, and
                // first-seen order is kept.
                Call(form, "AddPdfs", new List<string> { a, files.Text("note.txt", "x"), b, a, c });
                Assert.Equal(new[] { a, b, c }, Listed());

                list.Items[2].Selected = true;
                // With c selected at index 2, a move by -1 swaps it with b, giving a, c, b. The
                // next move puts it at the top, and the third leaves it there because the top item
                // cannot move further up.
                Call<MainForm>(null, "MoveSelectedItem", list, -1);
                Assert.Equal(new[] { a, c, b }, Listed());
                Call<MainForm>(null, "MoveSelectedItem", list, -1);
                Call<MainForm>(null, "MoveSelectedItem", list, -1);
                Assert.Equal(new[] { c, a, b }, Listed());

                // c is still selected, so only it is removed.
                Call(form, "RemoveSelectedItems");
                Assert.Equal(new[] { a, b }, Listed());
                Call(form, "ResetInputs");
                Assert.Empty(list.Items.Cast<ListViewItem>());
                form.Close();
            }
        }

        [Fact]
        public void TheMaterialFormShowsTheTrialAndFollowsTheListSelection()
        {
            // With no licence file present, this loads the unlicensed state, so the form runs as a
            // trial.
            LicenseHelper.LoadLicense(out XRechnungEmbedderLicenseClass.MyLicense license, out LicenseStatus status, out byte[] key);
            using (TestFiles files = new TestFiles())
            using (MainForm2 form = new MainForm2(status, license, key))
            {
                form.Show();
                ToolStripStatusLabel trial = Field<ToolStripStatusLabel>(form, "tslblSingleRun");
                // The label begins with the resource text, then the count held in the registry,
                // then a space.
                Assert.StartsWith(Resources.fOberflaecheNochMoeglicheDurchlaeufe + TrialRegistry.GetRemainingCount() + " ", trial.Text);
                Call(form, "AddFilesFromFilesystem", new List<string> { files.Pdf("a.pdf"), files.Pdf("b.pdf") });
                ListView list = Field<ListView>(form, "lvwXRechnungen");

                // The buttons follow the selection as soon as it changes: the first item cannot
                // move up, and the last cannot move down.
                list.Items[0].Selected = true;
                Assert.False(Field<Control>(form, "btnListItemUp").Enabled);
                Assert.True(Field<Control>(form, "btnListItemDown").Enabled);
                list.Items[0].Selected = false;
                list.Items[1].Selected = true;
                Assert.True(Field<Control>(form, "btnListItemUp").Enabled);
                Assert.False(Field<Control>(form, "btnListItemDown").Enabled);
                form.Close();
            }
        }
    }
}
