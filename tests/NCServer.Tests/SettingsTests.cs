/*
 * Checks the settings dialog end to end. Saving writes settings.txt as a JSON map of strings, and
 * the values take effect at the next start. Once a password is set, the dialog sits behind a Login
 * form. Values that fail to parse must bring up an error and leave both the price and the file
 * unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;
using static NCServer.Tests.Helpers;

namespace NCServer.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Types the four fields and presses Save; the same control names are read back later from
        /// the reopened dialog.
        /// </summary>
        static void Fill(Form d, string computers, string prefix, string price, string password)
        {
            d.Controls["textComputers"].Text = computers;
            d.Controls["textPrefix"].Text = prefix;
            d.Controls["textPrice"].Text = price;
            d.Controls["textPassword"].Text = password;
            Press(d, "Save");
        }

        [Fact]
        public void SavedSettingsApplyAtTheNextStartBehindThePassword()
        {
            Clean();
            var f = Start();
            // After Clean, this click opens Settings without any login.
            Dialog(() => Call(f, "picSettings_Click", null, null), d => Fill(d, "12", "WS-", "6.00", "abc"));
            Stop(f);
            var text = File.ReadAllText(Path.Combine(Dir, "settings.txt"));
            var saved = JsonConvert.DeserializeObject<Dictionary<string, string>>(text);
            Assert.Equal("12", saved["computers"]);
            Assert.Equal("WS-", saved["prefix"]);
            Assert.Equal("6.00", saved["price"]);
            // The saved password value does not contain the typed text.
            Assert.DoesNotContain("abc", text);

            // The new count and prefix apply on restart, giving 12 tiles named WS-01 to WS-12 and
            // a price of 6.0.
            f = Start();
            var tiles = Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(t => t.Text);
            Assert.Equal(Enumerable.Range(1, 12).Select(i => "WS-" + i.ToString("00")), tiles);
            Assert.Equal(6.0f, Get<float>(f, "priceperhour"));

            // A wrong password is refused: only Login is shown and Settings never opens.
            var opened = Dialog(() => Call(f, "picSettings_Click", null, null), d =>
            {
                d.Controls["textPassword"].Text = "wrong";
                ((Button)d.AcceptButton).PerformClick();
            });
            Assert.IsType<Login>(Assert.Single(opened));

            opened = Dialog(() => Call(f, "picSettings_Click", null, null), d =>
            {
                if (d is Login) { d.Controls["textPassword"].Text = "abc"; Press(d, "OK"); }
                else d.Close();
            });
            // With the right password, the second form shown is Settings, filled from the saved
            // file, including the password as typed.
            var settings = Assert.IsType<Settings>(opened[1]);
            Assert.Equal("12", settings.Controls["textComputers"].Text);
            Assert.Equal("WS-", settings.Controls["textPrefix"].Text);
            Assert.Equal("6.00", settings.Controls["textPrice"].Text);
            Assert.Equal("abc", settings.Controls["textPassword"].Text);
            Stop(f);
        }

        [Theory]
        [InlineData("20", "six")]
        [InlineData("twenty", "6.00")]
        public void ACountOrPriceThatDoesNotParseIsRefusedAndNotSaved(string computers, string price)
        {
            Clean();
            var f = Start();
            var shown = Dialog(() => Call(f, "picSettings_Click", null, null), d =>
            {
                // Settings opens first here, and the else branch dismisses the error that follows
                // it with OK.
                if (d is Settings) Fill(d, computers, "PC-", price, "");
                else Press(d, "OK");
            });
            // The error text is found among the second form's non-public string fields.
            var message = shown[1].GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(x => x.GetValue(shown[1]) as string);
            Assert.Contains("Error serializing settings data", message);
            // 5.0 is the price in effect when no settings file exists.
            Assert.Equal(5.0f, Get<float>(f, "priceperhour"));
            Assert.False(File.Exists(Path.Combine(Dir, "settings.txt")));
            Stop(f);
        }
    }
}
