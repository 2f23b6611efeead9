/*
 * Drives the IBAN calculator form through its controls: it finds each control by name, clicks
 * buttons and menu items, and reads the modal message boxes that come up. Each test opens its own
 * form and disposes it at the end of its using block. MessageOf closes a box from a timer, so a
 * click that blocks on a message box can return. Expected results come from the StringResources
 * texts and from the bank entries the form loads for the chosen country.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms wants one thread: the form tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IBAN.Tests
{
    public class IbanMainTests
    {
        private static IbanMain Start()
        {
            // Show raises the form's Load event, so the controls are set up as at program start
            // before a test reads them.
            IbanMain form = new IbanMain();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. If no control has the name, indexing [0] throws, and
            // a control of another type makes the cast throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action and closes the modal message box it shows; returns its message, or null if none came.
        /// </summary>
        private static string MessageOf(Action action)
        {
            string message = null;
            // This Windows Forms timer ticks on the UI thread, inside the modal loop that
            // MessageBox.Show runs. That lets it close the box while action() is still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The box is found by its type name, and its text is read from a private field by
                // reflection. Both depend on the internals of the Windows Forms implementation in
                // use.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                {
                    // Ticks before the box opens do nothing, and the timer keeps polling every 100
                    // ms.
                    return;
                }
                // Stopping first keeps a later tick from acting on a box that is already closing.
                timer.Stop();
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            action();
            // If no box appeared, message stays null, and disposing stops the timer so it can't
            // fire during a later test.
            timer.Dispose();
            return message;
        }

        [Fact]
        public void StartShowsTitleAndGermany()
        {
            using (IbanMain form = Start())
            {
                Assert.Equal("IBAN-Rechner", form.Text);
                Assert.Equal("DE", Find<ComboBox>(form, "comboBoxCountry").SelectedItem);
            }
        }

        /// <summary>
        /// The DE88 row differs from the valid DE89 row only in its check digits. The last row has
        /// the letter O inside the account part, so no checksum can be computed.
        /// </summary>
        [Theory]
        [InlineData("DE89370400440532013000", StringResources.IDS_VALID_IBAN)]
        [InlineData("AT611904300234573201", StringResources.IDS_VALID_IBAN)]
        [InlineData("DE8", StringResources.IDS_ERR_BEGIN)]
        [InlineData("QQ89370400440532013000", StringResources.IDS_ERR_COUNTRYSIGN)]
        [InlineData("DE88370400440532013000", StringResources.IDS_ERR_CHECKSUMMATCH)]
        [InlineData("DE89370400440532O13000", StringResources.IDS_ERR_CHECKSUM)]
        public void CheckIbanShowsVerdict(string iban, string expected)
        {
            using (IbanMain form = Start())
            {
                Find<TextBox>(form, "textBoxIBAN").Text = iban;
                // PerformClick is passed as a delegate, so the click runs inside MessageOf while
                // its timer is already watching for the box.
                Assert.Equal(expected, MessageOf(Find<Button>(form, "buttonCheckIBAN").PerformClick));
            }
        }

        [Fact]
        public void MenuShowsAboutAndEnds()
        {
            using (IbanMain form = Start())
            {
                MenuStrip menu = Find<MenuStrip>(form, "menuStripMain");
                ToolStripItem about = ((ToolStripMenuItem)menu.Items["helpToolStripMenuItem"]).DropDownItems["aboutToolStripMenuItem"];
                // The About item shows a message box, and the End item disposes the form.
                Assert.Equal("IBAN-Rechner (c) 2014 by Jan Muster (info@muster.example)", MessageOf(about.PerformClick));

                ((ToolStripMenuItem)menu.Items["fileToolStripMenuItem"]).DropDownItems["endToolStripMenuItem"].PerformClick();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void ComputeIbanFromKtoAndBlz()
        {
            using (IbanMain form = Start())
            {
                TextBox iban = Find<TextBox>(form, "textBoxIBAN");
                Find<TextBox>(form, "textBoxBlz").Text = "37040044";
                Find<TextBox>(form, "textBoxKto").Text = "532013000";
                // Null means no message box came up. A successful compute reports nothing and only
                // fills the IBAN field.
                Assert.Null(MessageOf(Find<Button>(form, "buttonCompute").PerformClick));
                // The nine-digit account 532013000 appears left-padded to ten digits, 0532013000,
                // after the bank code 37040044 and the check digits 89.
                Assert.Equal("DE89370400440532013000", iban.Text);

                // ten digits, above Int32.MaxValue
                Find<TextBox>(form, "textBoxKto").Text = "9876543210";
                Assert.Null(MessageOf(Find<Button>(form, "buttonCompute").PerformClick));
                Assert.Equal("DE19370400449876543210", iban.Text);
            }
        }

        [Fact]
        public void ComputeRefusesKtoOrBlzThatIsNoNumber()
        {
            using (IbanMain form = Start())
            {
                TextBox iban = Find<TextBox>(form, "textBoxIBAN");
                iban.Text = "unverändert";
                Find<TextBox>(form, "textBoxKto").Text = "";
                Find<TextBox>(form, "textBoxBlz").Text = "37040044";
                // An empty account number is refused with the account error before any IBAN is
                // written.
                Assert.Equal(StringResources.IDS_ERR_KTO, MessageOf(Find<Button>(form, "buttonCompute").PerformClick));

                Find<TextBox>(form, "textBoxKto").Text = "532013000";
                // A bank code containing letters is refused with the bank code error.
                Find<TextBox>(form, "textBoxBlz").Text = "3704OO44";
                Assert.Equal(StringResources.IDS_ERR_BLZ, MessageOf(Find<Button>(form, "buttonCompute").PerformClick));
                // The marker text shows that both refused computations left the IBAN field as it
                // was.
                Assert.Equal("unverändert", iban.Text);
            }
        }

        [Fact]
        public void StartLoadsGermanBankList()
        {
            using (IbanMain form = Start())
            {
                ComboBox description = Find<ComboBox>(form, "comboBoxDescription");
                Assert.Equal(5, description.Items.Count);
                // GetItemText returns the displayed text of an entry, here a bank name and a
                // postcode with its city, separated by a comma.
                Assert.Contains("Stadtsparkasse München,80791 München", description.Items.Cast<object>().Select(description.GetItemText));
            }
        }

        [Fact]
        public void BlzFillsBicAndBank()
        {
            using (IbanMain form = Start())
            {
                TextBox blz = Find<TextBox>(form, "textBoxBlz");
                TextBox bic = Find<TextBox>(form, "textBoxBIC");
                ComboBox description = Find<ComboBox>(form, "comboBoxDescription");
                TextBox plz = Find<TextBox>(form, "textBoxPlz");

                // Setting the bank code text alone fills the BIC, selects the matching bank entry
                // and copies its postcode.
                blz.Text = "37040044";
                Assert.Equal("COBADEFFXXX", bic.Text);
                Assert.Equal("Commerzbank,50447 Köln", description.GetItemText(description.SelectedItem));
                Assert.Equal("50447", plz.Text);

                // An unknown bank code leaves all three fields as the previous lookup set them.
                blz.Text = "12345678";
                Assert.Equal("COBADEFFXXX", bic.Text);
                Assert.Equal("Commerzbank,50447 Köln", description.GetItemText(description.SelectedItem));
                Assert.Equal("50447", plz.Text);
            }
        }

        [Fact]
        public void TypedBankNameSelectsBankAfterTimer()
        {
            using (IbanMain form = Start())
            {
                TextBox blz = Find<TextBox>(form, "textBoxBlz");
                ComboBox description = Find<ComboBox>(form, "comboBoxDescription");
                description.Text = "Stadtspark";
                // OnKeyDown is protected, so it is called by reflection to act like a key press in
                // the bank name box.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(description, new object[] { new KeyEventArgs(Keys.K) });
                // Nothing is selected right away; the match is applied later, when the form's
                // timer fires.
                Assert.Equal("", blz.Text);

                DateTime until = DateTime.Now.AddSeconds(10);
                // Pumps messages for up to ten seconds so that the form's timer can fire. The loop
                // stops once the bank code has been filled.
                while (blz.Text == "" && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("70150000", blz.Text);
                Assert.Equal("80791", Find<TextBox>(form, "textBoxPlz").Text);
                Assert.Equal("SSKMDEMMXXX", Find<TextBox>(form, "textBoxBIC").Text);
            }
        }

        [Fact]
        public void CountryWithoutFileEmptiesList()
        {
            using (IbanMain form = Start())
            {
                ComboBox country = Find<ComboBox>(form, "comboBoxCountry");
                ComboBox description = Find<ComboBox>(form, "comboBoxDescription");
                // Selecting AT empties the bank list, and switching back to DE loads the same five
                // entries again.
                country.SelectedItem = "AT";
                Assert.Empty(description.Items);
                country.SelectedItem = "DE";
                Assert.Equal(5, description.Items.Count);
            }
        }
    }
}
