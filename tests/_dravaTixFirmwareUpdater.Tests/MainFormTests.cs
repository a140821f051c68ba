/*
 * Runs the real MainForm with faked devices and waits on its polling through Devices.PumpUntil,
 * then checks what the home list and the update prompt show. The helpers read visible text, press
 * the single update button by calling its delegate, and pull string fields out of any dialog by
 * reflection. That lets a test read and dismiss a modal message without knowing its controls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;
using _dravaTixFirmwareUpdater.View;
using Xunit;

namespace _dravaTixFirmwareUpdater.Tests
{
    public class MainFormTests
    {
        static MainForm Open(params string[] devices)
        {
            // English is set first because the asserted texts, such as "V1.50 Beta 2", are
            // compared as English strings.
            Tools.language = "en-US";
            Devices.Attach(devices);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        static bool Lists(MainForm form, string text)
        {
            return form.homeView.Visible && Devices.Texts(form.homeView).Contains(text);
        }

        static void ClickUpdate(MainForm form)
        {
            // Single() throws unless homeView holds exactly one SHButton; the delegate is called
            // directly, so no mouse event is needed.
            form.homeView.Controls.OfType<SHButton>().Single().SHButtonClickDelegate();
        }

        static IEnumerable<object> StringFields(object target)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly together with the BaseType loop reads each level's fields once,
                // private ones included, so strings kept in a base class are found too.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.FieldType == typeof(string))
                    {
                        yield return field.GetValue(target);
                    }
                }
            }
        }

        [Theory]
        [InlineData(1u, "zh-CN")]
        [InlineData(2u, "en-US")]
        [InlineData(0u, null)]
        public void TheSavedLanguageIsAppliedAtStart(uint saved, string language)
        {
            Tools.language = null;
            Settings.Default.Language = saved;

            Program.applyLanguage();

            Assert.Equal(language, Tools.language);
            // Settings.Default is one shared instance, so the value is put back to 0 for the tests
            // that follow.
            Settings.Default.Language = 0;
        }

        [Fact]
        public void PollingListsAnAttachedDeviceAndDropsAPulledOne()
        {
            MainForm form = Open();

            Devices.Attach("054C:05C4 AB12 150 2 0 200");
            Devices.PumpUntil(() => Lists(form, "dravaTix N30 NS GamePad V1.50 Beta 2"));
            // Calling Attach with no arguments detaches everything; the list then falls back to
            // the promptUSB text.
            Devices.Attach();
            Devices.PumpUntil(() => Lists(form, S_Strings.promptUSB()));

            form.Close();
        }

        [Fact]
        public void TheUpdateButtonShowsThePromptForTheDevice()
        {
            MainForm form = Open("054C:05C4 AB12 150 2 0 200");
            Devices.PumpUntil(() => Lists(form, "dravaTix N30 NS GamePad V1.50 Beta 2"));

            ClickUpdate(form);

            Assert.False(form.homeView.Visible);
            Assert.True(form.updatePrompt.Visible);
            Assert.IsType<N30N302>(form.updatePrompt.GamePad);
            Assert.Equal(new[] { S_Strings.zero21(), S_Strings.zero22(), S_Strings.zero23() }, Devices.Texts(form.updatePrompt));
            form.Close();
        }

        [Fact]
        public void TheUpdateButtonOnlyWarnsWhileTwoDevicesAreListed()
        {
            MainForm form = Open("054C:05C4 AB12 150 2 0 200", "xinput 9025 108 0 0 0");
            Devices.PumpUntil(() => Lists(form, "dravaTix N30 NS GamePad V1.50 Beta 2") && Lists(form, "dravaTix NEOGEO V1.08"));
            List<object> messages = new List<object>();
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += (sender, e) =>
            {
                // The WinForms timer ticks on the UI thread while the modal dialog opened by
                // ClickUpdate runs its message loop. ToList copies the open forms first, because
                // closing a form changes Application.OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                {
                    messages.AddRange(StringFields(dialog));
                    dialog.Close();
                }
            };
            closer.Start();

            ClickUpdate(form);

            closer.Stop();
            Assert.Contains(S_Strings.firmwareS2(), messages);
            // The warning shows in place of the prompt, which stays hidden.
            Assert.False(form.updatePrompt.Visible);
            form.Close();
        }

        [Fact]
        public void TheModelFoundInUpdateModeTakesThePlaceOfTheListedDevice()
        {
            MainForm form = Open("054C:05C4 AB12 150 2 0 100");
            Devices.PumpUntil(() => Lists(form, "dravaTix N30 NS GamePad V1.50 Beta 2"));
            ClickUpdate(form);

            // Board 100 marks the V1 board, so the V1 entry N30 replaces the listed N30N302.
            Devices.Attach("2DC8:5750 AB12 150 2 0 100");
            Devices.PumpUntil(() => Lists(form, "dravaTix N30 GamePad"));

            Assert.False(form.updatePrompt.Visible);
            Assert.DoesNotContain("dravaTix N30 NS GamePad V1.50 Beta 2", Devices.Texts(form.homeView));
            form.Close();
        }
    }
}
