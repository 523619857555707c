/*
 * Drives Form1 under xUnit through its real controls, found by name. The tests check the trial run
 * counter kept in the current user's registry, conversions between units, input filtering and the
 * menu. Each test sets the counter through Start before the form is built, because the form reads
 * the counter when it starts. Tests run one at a time because they all share that registry value.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Unit_Conversion_Tool.Tests
{
    // Run with HOME pointing at a fresh folder: Mono keeps the run count under $HOME/.mono/registry.
    public class Form1Tests
    {
        // The run count, under the key path written as Form1 writes it, so that Mono shares one cached key.
        private static int Runs
        {
            // CreateSubKey opens the key or makes it, and GetValue falls back to 0, so a fresh
            // HOME reads as zero runs.
            get { return Conversions.ToInteger(Registry.CurrentUser.CreateSubKey("SOFTWARE\\\\UCT\\\\UCT\\\\UCT").GetValue("Version", 0)); }
            set { Registry.CurrentUser.CreateSubKey("SOFTWARE\\\\UCT\\\\UCT\\\\UCT").SetValue("Version", value); }
        }

        /// <summary>
        /// The counter must be written before the form is created; writing it afterwards would come
        /// too late for the form's startup check.
        /// </summary>
        private static Form1 Start(int runs)
        {
            Runs = runs;
            Form1 form = new Form1();
            // Show raises Load, so the form's startup handling has run before any assert.
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. Index 0 throws if no control has this name, and the
            // cast throws if the control's type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartCountsOneRun()
        {
            using (Form1 form = Start(0))
            {
                // Starting from 0, one start raises the count to 1 and the status bar reports 5
                // runs left.
                Assert.Equal(1, Runs);
                Assert.Contains("You can run this program 5 more times", Find<StatusBar>(form, "StatusBar1").Text);
            }
        }

        [Theory]
        [InlineData("Length", "1", "Meters", "Feet", 3.28084)]
        [InlineData("Area", "1", "hectare", "square meter", 10000)]
        [InlineData("Fuel Consumption", "10", "miles/gallon(US)", "liters/100 km", 23.5214583)]
        [InlineData("Speed", "100", "kilometers/hour", "meters/second", 27.7777778)]
        [InlineData("Temperature", "100", "degree Celsius", "degree Fahrenheit", 212)]
        [InlineData("Weight", "1", "Pounds (Avoir.)", "Ounces (Avoir.)", 16)]
        [InlineData("Kinematic Viscosity", "1", "m²/second", "stokes", 10000)]
        [InlineData("Luminance", "1", "Stilb", "Candela /cm²", 1)]
        public void ConvertsBetweenUnits(string type, string number, string fromUnit, string toUnit, double expected)
        {
            using (Form1 form = Start(0))
            {
                ListBox from = Find<ListBox>(form, "ListBox1");
                ListBox to = Find<ListBox>(form, "ListBox2");
                // Picking a type must fill both lists with the same units and select the first of
                // each.
                Find<ComboBox>(form, "ComboBox1").SelectedItem = type;
                Assert.Equal(from.Items.Count, to.Items.Count);
                Assert.NotEmpty(from.Items);
                Assert.Equal(0, from.SelectedIndex);
                Assert.Equal(0, to.SelectedIndex);

                Find<TextBox>(form, "TextBox1").Text = number;
                from.SelectedItem = fromUnit;
                to.SelectedItem = toUnit;
                // Precision 4 rounds both values to four decimals: 3.2808399 and 3.28084 both
                // become 3.2808.
                Assert.Equal(expected, Conversions.ToDouble(Find<TextBox>(form, "TextBox3").Text), 4);
            }
        }

        [Fact]
        public void NonNumericEntryIsClearedAndReadsZero()
        {
            using (Form1 form = Start(0))
            {
                Find<ComboBox>(form, "ComboBox1").SelectedItem = "Length";
                TextBox number = Find<TextBox>(form, "TextBox1");
                number.Text = "abc";
                // Non-numeric text is wiped from the input, and the output then reads "0".
                Assert.Equal("", number.Text);
                Assert.Equal("0", Find<TextBox>(form, "TextBox3").Text);
            }
        }

        [Fact]
        public void SixthStartExpiresTheTrial()
        {
            using (Form1 form = Start(5))
            {
                // A stored 5 stays 5; the expired start does not count, and the form shows the
                // registration layout instead.
                Assert.Equal(5, Runs);
                Assert.False(Find<TextBox>(form, "TextBox3").Visible);
                Assert.Equal("Insert registration key:", Find<Label>(form, "Label3").Text);
                Assert.True(Find<LinkLabel>(form, "LinkLabel1").Visible);
            }
        }

        [Fact]
        public void MenuOpensAboutAndExits()
        {
            using (Form1 form = Start(0))
            {
                form.Menu.MenuItems[1].MenuItems[0].PerformClick();
                // Looks the dialog up by the Name set in Form2's InitializeComponent. If the
                // dialog is not open, the lookup returns null and Find then throws.
                Form2 about = (Form2)Application.OpenForms["Form2"];
                Assert.Contains("Unit Conversion Tool 1.4", Find<Label>(about, "Label1").Text);
                // Closed before exiting so the dialog does not carry over into later tests.
                about.Close();

                form.Menu.MenuItems[0].MenuItems[0].PerformClick();
                // Disposing again at the end of the using block is allowed for an already disposed
                // form.
                Assert.True(form.IsDisposed);
            }
        }
    }
}
