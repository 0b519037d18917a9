using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadSettingsAcceptsTheBuiltEngineAndRefusesAChangedByte()
        {
            string engine = Path.Combine(Program.Folder, "QuickPIPc.dll");
            Assert.True(NativeSettings.LoadSettings() > 0);
            Assert.Equal(0u, NativeSettings.Checksum);

            string original = engine + ".orig";
            File.Move(engine, original);
            try
            {
                byte[] bytes = File.ReadAllBytes(original);
                bytes[bytes.Length / 2] ^= 1;
                File.WriteAllBytes(engine, bytes);
                Assert.True(NativeSettings.LoadSettings() <= 0);
                Assert.NotEqual(0u, NativeSettings.Checksum);
            }
            finally
            {
                File.Delete(engine);
                File.Move(original, engine);
                NativeSettings.LoadSettings();
            }
        }
    }
}
