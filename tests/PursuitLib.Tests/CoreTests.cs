/*
 * xUnit tests that check LaunchOptions matching, that CrashReport's returned text equals the file
 * it writes, and that I18n falls back to the key.
 */
using System;
using System.IO;

using PursuitLib.IO;
using PursuitLib.Windows;
using Xunit;

namespace PursuitLib.Tests {
    public class CoreTests {
        [Fact]
        public void LaunchOptionsFindOnlyTheOptionsGiven() {
            LaunchOptions options = new LaunchOptions(new[] { "--Crash", "-verbose", "file" });
            Assert.True(options.Has("crash") && options.Has("VERBOSE"));
            // "file" has no dash before it, so it is not an option.
            Assert.False(options.Has("debug") || options.Has("file"));
        }

        [Fact]
        public void CrashReportWritesTheExceptionToAFile() {
            (string file, string text) = CrashReport.Write(new InvalidOperationException("outer",
                new ArgumentException("inner")), Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Assert.Equal(text, File.ReadAllText(file));
            Assert.Contains("System.InvalidOperationException: outer", text);
            Assert.Contains("inner", text);
        }

        [Fact]
        public void I18nTranslatesLoadedKeysOnly() {
            // Relies on no other test having loaded I18n first, since its dictionary is static and
            // shared.
            Assert.False(I18n.IsLoaded);
            string file = Path.GetTempFileName();
            // The line without '=' is skipped, and "greeting = Hola" is trimmed on both sides.
            File.WriteAllLines(file, new[] { "greeting = Hola", "not a pair" });
            I18n.Load(file);
            Assert.True(I18n.IsLoaded);
            Assert.Equal("Hola", I18n.Translate("greeting"));
            Assert.Equal("farewell", I18n.Translate("farewell"));
        }
    }
}
