/*
 * Drives the options dialog through its controls, found by their designer names, and checks that
 * each edit lands at once in the AppSettings the session holds. It also checks that the prefix
 * info line is rebuilt, that a failed rebuild is logged, and that reset shows the defaults.
 * Parallel test runs are turned off for the assembly, since these tests share
 * BaseConfig<CT>.Current, App.TranslateForms and the global Trace listeners.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmLocantoComVnSettingTests
    {
        /// <summary>
        /// Read from the shared CT instance, so the checks follow any change to that string.
        /// </summary>
        private static string PhoneInitial => BaseConfig<CT>.Current.PhoneInitial;

        /// <summary>
        /// The form is shown, not just built, because showing raises Load, which fills the fields
        /// from cfg. The caller disposes it.
        /// </summary>
        private static FrmLocantoComVnSetting Open(AppSettings cfg)
        {
            var form = new FrmLocantoComVnSetting(new AppSession("code", "name", cfg));
            form.Show();
            return form;
        }

        /// <summary>
        /// The search goes into nested controls because the fields sit on tab pages inside Tab1. A
        /// missing name throws IndexOutOfRangeException, and a wrong type throws
        /// InvalidCastException.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpeningFillsTheFieldsFromTheSessionAndTranslates()
        {
            var cfg = new AppSettings { Username = "user", PhoneFormat = "0912 345 678", FilterPhoneInitial = "90",
                IsSaveOnlyHasPhone = true, IntervalDetailMax = 7, FilterUrls = "blocked.example" };
            using (var form = Open(cfg))
            {
                Assert.Equal("user", Find<TextBox>(form, "Username").Text);
                Assert.Equal("0912 345 678", Find<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("90", Find<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                // The int 7 from cfg must appear in the box as the text "7".
                Assert.Equal("7", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("blocked.example", Find<TextBox>(form, "FilterUrls").Text);
                Assert.Equal(BaseConfig<CT>.Current.Options, form.Text);
                // Building the form must register it in the shared list of translated forms.
                Assert.Contains(form, App.TranslateForms);
            }
        }

        [Fact]
        public void ChoosingAPhoneFormatStoresIt()
        {
            var cfg = new AppSettings();
            using (var form = Open(cfg))
            {
                var phoneFormat = Find<ComboBox>(form, "PhoneFormat");
                // Index 1 is "+84 912 345 678" in the designer's item list.
                phoneFormat.SelectedIndex = 1;
                Assert.Equal(phoneFormat.Text, cfg.PhoneFormat);
                Assert.NotEqual("", cfg.PhoneFormat);
            }
        }

        [Fact]
        public void TypingPrefixesStoresThemAndRebuildsTheInfoLine()
        {
            var cfg = new AppSettings();
            using (var form = Open(cfg))
            {
                var info = Find<Label>(form, "FilterPhoneInitialInfo");
                // Setting Text raises TextChanged, whose handler stores the prefixes.
                Find<TextBox>(form, "FilterPhoneInitial").Text = "90";
                Assert.Equal("90", cfg.FilterPhoneInitial);
                Assert.EndsWith(PhoneInitial, info.Text);
                // While no phone format is chosen, the info line does not list the typed prefixes.
                Assert.DoesNotContain("90", info.Text);

                // Choosing a format rebuilds the line, which now puts the prefixes before the
                // PhoneInitial text.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                Assert.Contains("90", info.Text);
                Assert.EndsWith(PhoneInitial, info.Text);
            }
        }

        [Fact]
        public void AFailureWhileRebuildingTheInfoLineGoesToTheDebugLog()
        {
            var listener = new RecordingListener();
            Trace.Listeners.Add(listener);
            try
            {
                var session = new AppSession("code", "name", new AppSettings());
                using (var form = new FrmLocantoComVnSetting(session))
                {
                    form.Show();
                    // With Cfg null, the rebuild must fail. The test expects exactly one trace
                    // entry and a label that still ends with the PhoneInitial text.
                    session.Cfg = null;
                    Find<TextBox>(form, "FilterPhoneInitial").Text = "90";
                    Assert.Single(listener.Lines);
                    Assert.EndsWith(PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
                }
            }
            finally
            {
                // Trace.Listeners is global, so the listener is removed even when an assertion
                // fails.
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void TickingTheCheckBoxStoresIt()
        {
            var cfg = new AppSettings();
            using (var form = Open(cfg))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetShowsTheDefaultsAndTheBoundSettingsFollow()
        {
            var cfg = new AppSettings { PhoneFormat = "0912 345 678", FilterPhoneInitial = "90",
                IsSaveOnlyHasPhone = true, IntervalListMin = 3 };
            using (var form = Open(cfg))
            {
                // PerformClick runs the Click handler the same way a user's click does.
                Find<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal(-1, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                // The settings must follow the reset controls: no format selected gives an empty
                // string here.
                Assert.Equal("", cfg.PhoneFormat);
                Assert.Equal("", cfg.FilterPhoneInitial);
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        /// <summary>
        /// Every Write or WriteLine call adds one entry, so one categorized Trace.WriteLine should
        /// add exactly one.
        /// </summary>
        private class RecordingListener : TraceListener
        {
            public List<string> Lines { get; } = new List<string>();

            public override void Write(string message) => Lines.Add(message);

            public override void WriteLine(string message) => Lines.Add(message);
        }
    }
}
