/*
 * Checks that SkinSettingsAccess reads a compiled SkinSettings.resources file from the current
 * directory and turns its string entries into flags. The first test reads the file shipped in the
 * "app" folder beside the tests; the second writes its own file to a temp folder. Both change the
 * process-wide current directory before reading.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.Loader;
using Xunit;

namespace AppFollower.Tests {
    public class SkinSettingsAccessTests {
        [Fact]
        public void StartReadsTheSettingsShippedBesideTheProgram() {
            // SkinSettingsAccess keeps its state for the process: read through a fresh copy of it.
            var access = new AssemblyLoadContext(null, true).LoadFromAssemblyPath(typeof(SkinSettingsAccessTests).Assembly.Location).GetType("AppFollower.SkinSettingsAccess");
            Environment.CurrentDirectory = Path.Combine(AppContext.BaseDirectory, "app");
            access.GetMethod("ReadSettings").Invoke(null, null);
            foreach (var skin in new[] { "Callario", "Evritra", "EvritraMenu", "Torritix", "Cmit2016", "Cmit2017", "Cmit2018" }) {
                Assert.Equal("NO", access.GetMethod("GetResource").Invoke(null, new object[] { "SettingIs" + skin }));
            }
        }

        [Fact]
        public void FlagsFollowTheSettingsFile() {
            var folder = Directory.CreateTempSubdirectory().FullName;
            using (var writer = new ResourceWriter(Path.Combine(folder, "SkinSettings.resources"))) {
                writer.AddResource("SettingIsCallario", "YES");
                writer.AddResource("SettingIsEvritra", "yes");
                writer.AddResource("SettingIsTorritix", "YES");
                writer.AddResource("SettingIsCmit2016", "NO");
                writer.AddResource("SettingIsCmit2017", "YES");
                writer.AddResource("SettingIsCmit2018", "YES");
            }
            Environment.CurrentDirectory = folder;
            // Before ReadSettings runs, the flags read false.
            Assert.False(SkinSettingsAccess.IsTorritix);

            SkinSettingsAccess.ReadSettings();

            Assert.True(SkinSettingsAccess.IsCallario);
            Assert.False(SkinSettingsAccess.IsEvritra);
            Assert.Equal(string.Empty, SkinSettingsAccess.GetResource("SettingIsEvritraMenu"));
            Assert.False(SkinSettingsAccess.IsEvritraMenu);
            Assert.False(SkinSettingsAccess.IsTorritix);
            // IsHP is expected true though no key of that name is written.
            Assert.True(SkinSettingsAccess.IsHP);
            Assert.False(SkinSettingsAccess.IsHP2016);
            Assert.True(SkinSettingsAccess.IsHP2017);
            Assert.True(SkinSettingsAccess.IsHP2018);
            Assert.Throws<ArgumentException>(() => SkinSettingsAccess.ReadSettings());
        }
    }
}
