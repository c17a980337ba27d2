/*
 * Checks what the main form builds when it loads. A clean start creates default stations and an
 * open shift. A smaller configured count trims the stored list while running stations are
 * restored. An unreadable database file closes the form.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;
using static NCServer.Tests.Helpers;

namespace NCServer.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesStationsAndAnOpenShift()
        {
            Clean();
            var f = Start();
            var tiles = Get<ListView>(f, "listView1").Items.Cast<ListViewItem>();
            // Without a settings file, 20 stations are created, named PC-01 to PC-20, and each is
            // stored in "stations".
            Assert.Equal(Enumerable.Range(1, 20).Select(i => "PC-" + i.ToString("00")), tiles.Select(t => t.Text));
            using (var db = Db(f))
            {
                Assert.Equal(20, db.GetCollection<ClientPC>("stations").Count());
                var shift = db.GetCollection<Shift>("shifts").FindAll().Single();
                Assert.False(shift.finished);
            }
            Stop(f);
        }

        [Fact]
        public void NextStartRestoresRunningStationsAndDeletesSurplus()
        {
            Clean();
            var f = Start();
            Get<ListView>(f, "listView1").Items["03"].Selected = true;
            Call(f, "bStart_Click", null, null);
            Stop(f);
            // The settings file is written in the same JSON shape the dialog saves, with the
            // password passed through Crypt.Encrypt, to lower the count to 10.
            File.WriteAllText(Path.Combine(Dir, "settings.txt"), JsonConvert.SerializeObject(new Dictionary<string, string>
                { { "computers", "10" }, { "prefix", "PC-" }, { "price", "5.00" }, { "password", Crypt.Encrypt("") } }));

            f = Start();
            Assert.Equal(10, Get<ListView>(f, "listView1").Items.Count);
            // Station 03 was running when the form stopped, so it reappears in the active list and
            // the heading counts 1.
            Assert.Equal("PC-03", Get<ListView>(f, "listView2").Items["03"].Text);
            Assert.Equal("ACTIVE STATIONS LIST (1)", Get<Label>(f, "labelStationsList").Text);
            using (var db = Db(f))
                Assert.Equal(10, db.GetCollection<ClientPC>("stations").Count());
            Stop(f);
        }

        [Fact]
        public void DatabaseThatCannotOpenClosesTheForm()
        {
            Clean();
            // A file of 16384 'x' characters cannot be opened as the database.
            File.WriteAllText(Path.Combine(Dir, "ncdata.db"), new string('x', 16384));
            var f = new Form1();
            var d = Dialog(() => { f.Show(); Application.DoEvents(); }, x => Press(x, "OK"));
            Assert.Equal("Database Error", Assert.Single(d).Text);
            // After the error the form has either disposed itself or is no longer visible.
            Assert.True(f.IsDisposed || !f.Visible);
        }
    }
}
