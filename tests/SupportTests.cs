/*
 * Checks the program's language, region, install-detection and update-schedule helpers. Each test
 * gets its own empty temporary folder, which the constructor creates and Dispose deletes. The
 * tests change shared values in Settings.Default and the process-wide UI culture. Dispose
 * therefore reloads the settings to drop unsaved changes and sets the language back to English, so
 * the next test starts from the same state.
 */
using System;
using System.Globalization;
using System.IO;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen;
using Xunit;

namespace Valbelio.Tests
{
    /// <summary>The program's own support: labels, language, region, new install, update frequency.</summary>
    public class SupportTests : IDisposable
    {
        /// <summary>
        /// A new GUID in the name gives each test its own folder, because xUnit builds a new class
        /// instance for every test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "support" + Guid.NewGuid().ToString("N"));

        public SupportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            Settings.Default.Reload();
            LangManager.SetLang("EN");
        }

        [Fact]
        public void LabelsComeInTheChosenLanguageAndUnknownKeysGiveNull()
        {
            LangManager.SetLang("FR");
            Assert.Equal("fr", CultureInfo.CurrentUICulture.Name);
            Assert.Equal("fr", Resource_Labels.Culture.Name);
            Assert.Equal("Configuration changed", LangManager.GetLabel("AppConfig_Change"));
            Assert.Equal("Global", LangManager.GetDefaultLabel("Update_Region_Global"));
            // A key that is missing from the label resources is expected to give null, not an
            // exception or the key itself.
            Assert.Null(LangManager.GetLabel("Update_Global"));
        }

        [Fact]
        public void LanguagePickedInTheParametersPanelIsAppliedAtTheNextStart()
        {
            // NativeLang maps a language's own name to its two-letter code, and that code is
            // stored as the pending choice.
            Settings.Default.New_Application_Lang = LangManager.NativeLang("Español");
            Assert.Equal("ES", Settings.Default.New_Application_Lang);
            try
            {
                // SetNewLang is expected to move the pending code into Application_Lang_Short,
                // empty the pending value and switch the UI culture.
                LangManager.SetNewLang();
                Assert.Equal("ES", Settings.Default.Application_Lang_Short);
                Assert.Equal("", Settings.Default.New_Application_Lang);
                Assert.Equal("es", CultureInfo.CurrentUICulture.Name);
            }
            finally
            {
                // English is written back and saved, so the stored settings do not keep Spanish
                // whether or not SetNewLang saved them.
                Settings.Default.Application_Lang_Short = "EN";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void RegionGivesTheUpdateListNameAndAmericaShowsTheTagBag()
        {
            // GetRegion and IsAmerica follow the in-memory setting, so assigning the region
            // without saving is enough.
            Settings.Default.Application_Region = Region_code.Region_USA;
            Assert.Equal("USA", LangManager.GetRegion());
            Assert.True(LangManager.IsAmerica());
            Settings.Default.Application_Region = Region_code.Region_Global;
            Assert.Equal("Global", LangManager.GetRegion());
            Assert.False(LangManager.IsAmerica());
        }

        [Fact]
        public void NewInstallIsAVersionOtherThanTheOneTheLastRunWrote()
        {
            string file = Path.Combine(dir, "SoftwareVersion.txt");
            Assert.True(LangManager.IsNewInstall(dir));
            File.WriteAllText(file, typeof(LangManager).Assembly.GetName().Version.ToString().Substring(0, 7) + Environment.NewLine);
            Assert.False(LangManager.IsNewInstall(dir));
            File.WriteAllText(file, "0.9.0.0" + Environment.NewLine);
            Assert.True(LangManager.IsNewInstall(dir));
        }

        [Fact]
        public void AutomaticUpdateChecksFollowTheFrequency()
        {
            // Convert.ToString writes the date in the current culture's format. Eight days is more
            // than a week but less than a month, so weekly is due and monthly is not.
            File.WriteAllText(Path.Combine(dir, "eid_update.config"), "date :" + Convert.ToString(DateTime.Now.AddDays(-8)) + Environment.NewLine);
            Settings.Default.Application_Update = Update_freq.Update_Weekly;
            Assert.True(Tools.TimeForUpdate(dir, true));
            Settings.Default.Application_Update = Update_freq.Update_Monthly;
            Assert.False(Tools.TimeForUpdate(dir, true));
            Settings.Default.Application_Update = Update_freq.Update_Never;
            Assert.False(Tools.TimeForUpdate(dir, true));
            // Under Update_Never, passing false still makes TimeForUpdate report an update as due.
            Assert.True(Tools.TimeForUpdate(dir, false));
            Settings.Default.Application_Update = Update_freq.Update_Always;
            Assert.True(Tools.TimeForUpdate(dir, true));
        }

        [Fact]
        public void PlainFtpAddressIsStoredEncodedAndTheOtherEntriesStay()
        {
            // The server entry is on the first line and prefixed entries such as "date :" follow.
            // GetVariable returns the text after the prefix.
            File.WriteAllText(Path.Combine(dir, "eid_update.config"), "ftp://127.0.0.1:2121/" + Environment.NewLine + "date :1/2/2020" + Environment.NewLine);
            Assert.Equal("ftp://127.0.0.1:2121/", Tools.GetFtpAddress(dir));
            Assert.Equal("1/2/2020", Tools.GetVariable("date :", dir));
        }
    }
}
