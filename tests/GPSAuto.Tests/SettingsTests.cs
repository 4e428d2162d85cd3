/*
 * Tests the settings dialog and the main form by reading their private controls through
 * reflection, with the shared static settings on frmMain as input and output. Each test assigns
 * those static fields, calls Open, then edits controls or presses buttons and compares control
 * text with the static values. Open pumps the message loop until the Activated handler has filled
 * the controls, and Step selects a field's tab before focusing it and clicking. The static fields
 * persist between tests, so each test assigns every value it checks before opening the dialog.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPSAuto.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Looks up a private instance field by name; if the name is wrong, GetField returns null
        /// and GetValue throws, and a wrong T makes the cast throw.
        /// </summary>
        static T Get<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        // Shows and activates the dialog, then waits for Activated to load the settings.
        static frmSettings Open()
        {
            frmSettings f = new frmSettings();
            f.Show();
            f.Activate();
            // Waits at most 250 × 20 ms, about five seconds; if tL1 stays empty the form is still
            // returned and the later assertions fail instead.
            for (int i = 0; i < 250 && Get<TextBox>(f, "tL1").Text == ""; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return f;
        }

        // Focuses a number field on its tab, then presses a step button.
        static string Step(frmSettings f, string field, string start, string button)
        {
            TextBox tb = Get<TextBox>(f, field);
            // The text box must sit in a container placed directly on a TabPage; the tab is
            // selected first because Focus fails on a control that is not visible.
            Get<TabControl>(f, "tcSettings").SelectedTab = (TabPage)tb.Parent.Parent;
            tb.Text = start;
            tb.Focus();
            // Lets the focus change be processed before the click, so the button acts on this
            // field.
            Application.DoEvents();
            Get<Button>(f, button).PerformClick();
            return tb.Text;
        }

        [Fact]
        public void Activation_shows_the_settings_and_records_the_window()
        {
            // Distinct, mostly non-default values let each control be traced back to the field
            // that filled it.
            frmMain.S_PORT = 3;
            frmMain.S_RATE = 38400;
            frmMain.S_AUTOCONNECT = 1;
            frmMain.S_RECONNECT = 0;
            frmMain.S_UNITS = 1;
            frmMain.S_LIMITS = new int[] { 11, 12, 13, 14, 15, 16, 17, 18 };
            frmMain.S_WARNING_MIN = -7;
            frmMain.S_WARNING_MAX = 3;
            frmMain.S_TIME_INC = 4;
            frmMain.S_TIME_DEC_CONT = 9;
            frmMain.S_RANGE_UP = 12;
            frmMain.S_UNITS_DIST = 1;
            frmMain.S_UNITS_POS = 2;
            frmMain.S_SND_CONTINUE = 1;
            frmMain.S_RUNAPP = "app.exe";
            frmMain.S_LOG = 1;
            frmMain.S_LOG_PATH = "logs";
            frmMain.S_LOG_FREQ = 30;
            // Cleared so that the check below shows the dialog stored its own handle.
            frmMain.HWND = IntPtr.Zero;

            using (frmSettings f = Open())
            {
                Assert.Equal(f.Handle, frmMain.HWND);
                Assert.Equal("COM3", Get<ComboBox>(f, "cbPort").Text);
                Assert.Equal("38400", Get<ComboBox>(f, "cbRate").Text);
                Assert.True(Get<CheckBox>(f, "chAutoconnect").Checked);
                Assert.False(Get<CheckBox>(f, "chReconnect").Checked);
                Assert.Equal(1, Get<ComboBox>(f, "cbUnits").SelectedIndex);
                // S_LIMITS[i] maps to tL(i+1), so S_LIMITS[7] = 18 must appear in tL8.
                for (int i = 0; i < 8; i++)
                    Assert.Equal((11 + i).ToString(), Get<TextBox>(f, "tL" + (i + 1)).Text);
                Assert.Equal("-7", Get<TextBox>(f, "tW1").Text);
                Assert.Equal("3", Get<TextBox>(f, "tW2").Text);
                Assert.Equal("4", Get<TextBox>(f, "tI1").Text);
                Assert.Equal("9", Get<TextBox>(f, "tD2").Text);
                Assert.Equal("12", Get<TextBox>(f, "tRU").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cbUnitsDist").SelectedIndex);
                Assert.Equal(2, Get<ComboBox>(f, "cbUnitsPos").SelectedIndex);
                Assert.True(Get<CheckBox>(f, "chSndContinue").Checked);
                Assert.Equal("app.exe", Get<TextBox>(f, "tbRun").Text);
                Assert.True(Get<CheckBox>(f, "chLog").Checked);
                Assert.Equal("logs", Get<TextBox>(f, "tbLogPath").Text);
                Assert.Equal("30", Get<TextBox>(f, "tLogFreq").Text);
            }
        }

        [Fact]
        public void OK_stores_the_fields_and_Cancel_leaves_them()
        {
            frmMain.S_PORT = 0;
            frmMain.S_LIMITS = new int[] { 30, 40, 50, 70, 80, 90, 110, 130 };
            frmMain.S_RUNAPP = "";

            using (frmSettings f = Open())
            {
                // The same form is reused after Cancel, so the OK step stores these same edits.
                Get<ComboBox>(f, "cbPort").SelectedIndex = 5;
                Get<ComboBox>(f, "cbRate").SelectedIndex = 8;
                Get<TextBox>(f, "tL8").Text = "120";
                Get<TextBox>(f, "tRD").Text = "25";
                Get<CheckBox>(f, "chStepByStep").Checked = true;
                Get<TextBox>(f, "tbRun").Text = "nav.exe";
                Get<Button>(f, "bCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
                Assert.Equal(0, frmMain.S_PORT);
                Assert.Equal(130, frmMain.S_LIMITS[7]);
                Assert.Equal("", frmMain.S_RUNAPP);

                Get<Button>(f, "bOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(5, frmMain.S_PORT);
                // Rate index 8 in the combo box is expected to store 115200, while port index 5
                // stores 5 directly.
                Assert.Equal(115200, frmMain.S_RATE);
                Assert.Equal(120, frmMain.S_LIMITS[7]);
                Assert.Equal(25, frmMain.S_RANGE_DOWN);
                // A checked box is stored as 1, not as a bool.
                Assert.Equal(1, frmMain.S_STEP_BY_STEP);
                Assert.Equal("nav.exe", frmMain.S_RUNAPP);
            }
        }

        [Fact]
        public void Step_buttons_change_the_focused_field_within_its_range()
        {
            using (frmSettings f = Open())
            {
                // From 100, +10 gives 110, −1 gives 99, +1 gives 101 and −10 gives 90.
                Assert.Equal("110", Step(f, "tL1", "100", "bP10"));
                Assert.Equal("99", Step(f, "tL1", "100", "bM1"));
                Assert.Equal("101", Step(f, "tL1", "100", "bP1"));
                Assert.Equal("90", Step(f, "tL1", "100", "bM10"));
                // Non-numeric text counts as 0, so +10 yields 10.
                Assert.Equal("10", Step(f, "tL1", "abc", "bP10"));

                // 55 + 10 = 60 is not cut by any limit, unlike the cases below.
                Assert.Equal("60", Step(f, "tI2", "55", "bP10"));
                // 5 − 10 stops at the lower bound 0 instead of going to −5.
                Assert.Equal("0", Step(f, "tD1", "5", "bM10"));
                // The warning fields stop at 50 above and −50 below.
                Assert.Equal("50", Step(f, "tW2", "45", "bP10"));
                Assert.Equal("-50", Step(f, "tW1", "-45", "bM10"));
                Assert.Equal("100", Step(f, "tRU", "95", "bP10"));
                Assert.Equal("0", Step(f, "tRD", "5", "bM10"));
                // tB is capped at 300, so 295 + 10 gives 300.
                Assert.Equal("300", Step(f, "tB", "295", "bP10"));
                Assert.Equal("0", Step(f, "tL4", "5", "bM10"));
                // The Dist buttons use their own bounds: tBDist tops out at 300, tLogFreq at 900,
                // and tLogFreq's floor is 1, so 5 − 10 gives 1.
                Assert.Equal("300", Step(f, "tBDist", "295", "bP10Dist"));
                Assert.Equal("900", Step(f, "tLogFreq", "895", "bP10Dist"));
                Assert.Equal("1", Step(f, "tLogFreq", "5", "bM10Dist"));
            }
        }

        [Fact]
        public void Presets_fill_the_limits_and_the_unit()
        {
            // Combo indexes 1 to 4 select these presets in order; index 0 is the idle entry.
            string[] limits = { "30 40 50 70 80 90 110 130", "50 70 90 130 130 130 130 130",
                                "20 25 35 45 55 65 70 75", "25 35 55 75 75 75 75 75" };
            int[] units = { 0, 0, 1, 1 };
            using (frmSettings f = Open())
            {
                ComboBox cb = Get<ComboBox>(f, "cbDefaultLimits");
                for (int p = 0; p < 4; p++)
                {
                    cb.SelectedIndex = p + 1;
                    string[] l = limits[p].Split(' ');
                    for (int i = 0; i < 8; i++)
                        Assert.Equal(l[i], Get<TextBox>(f, "tL" + (i + 1)).Text);
                    Assert.Equal(units[p], Get<ComboBox>(f, "cbUnits").SelectedIndex);
                    // After applying a preset, the combo box returns to index 0 so the same preset
                    // can be chosen again.
                    Assert.Equal(0, cb.SelectedIndex);
                }
            }
        }

        [Fact]
        public void Settings_command_opens_the_dialog()
        {
            using (frmMain m = new frmMain())
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer())
            {
                frmSettings seen = null;
                t.Interval = 100;
                // Runs from the message loop while the menu command is in progress; it finds the
                // open dialog and cancels it so that PerformClick can return.
                t.Tick += delegate
                {
                    foreach (Form o in Application.OpenForms)
                        if (o is frmSettings) seen = (frmSettings)o;
                    if (seen != null)
                    {
                        t.Stop();
                        Get<Button>(seen, "bCancel").PerformClick();
                    }
                };
                m.Show();
                t.Start();
                Get<MenuItem>(m, "miSettings").PerformClick();
                // Passes only if the Tick ran before PerformClick returned, which requires the
                // dialog to run its own message loop.
                Assert.NotNull(seen);
            }
        }
    }
}
