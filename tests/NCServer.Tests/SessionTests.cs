/*
 * Drives the main form through a station's session by selecting tiles and invoking its handlers,
 * then checks labels, buttons, tile images, the active list and stored records. The last test
 * checks a ClientPC's time and sum arithmetic on its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static NCServer.Tests.Helpers;

namespace NCServer.Tests
{
    public class SessionTests
    {
        [Fact]
        public void SelectStartAndEndWithPayment()
        {
            Clean();
            var f = Start();
            var tiles = Get<ListView>(f, "listView1");
            var active = Get<ListView>(f, "listView2");
            var pc = Get<Dictionary<string, ClientPC>>(f, "allpcs")["03"];

            // Selecting a free tile shows its name and a zero time, and enables only START.
            tiles.Items["03"].Selected = true;
            Assert.Equal("PC-03", Get<Label>(f, "tName").Text);
            Assert.Equal("00:00:00", Get<Label>(f, "tTime").Text);
            Assert.True(Get<Button>(f, "bStart").Enabled);
            Assert.False(Get<Button>(f, "bStop").Enabled);

            // Starting sets state 1, switches the tile to image 1 and adds the station to the
            // active list under the same "03" key. The state is also stored in "stations".
            Get<Button>(f, "bStart").PerformClick();
            Assert.Equal(1, pc.state);
            Assert.Equal(1, tiles.Items["03"].ImageIndex);
            Assert.Equal("PC-03", active.Items["03"].Text);
            Assert.False(Get<Button>(f, "bStart").Enabled);
            Assert.True(Get<Button>(f, "bStop").Enabled);
            using (var db = Db(f))
                Assert.Equal(1, db.GetCollection<ClientPC>("stations").FindById("03").state);

            // Backdating start by 1.5 hours at the default 5.00 per hour gives a charge of 1.5 ×
            // 5.00 = 7.50.
            pc.start = DateTime.Now.AddHours(-1.5);
            // Key 27 is Escape; it opens a prompt titled with the station name, and CANCEL must
            // leave the session running.
            var d = Dialog(() => Call(f, "listView1_KeyPress", null, new KeyPressEventArgs((char)27)), x => Press(x, "CANCEL"));
            Assert.Equal("PC-03", Assert.Single(d).Text);
            Assert.Equal(1, pc.state);

            // Stopping with PAID frees the tile and adds 7.50 to the open shift, both on screen
            // and in the unfinished shift record.
            Dialog(() => Get<Button>(f, "bStop").PerformClick(), x => Press(x, "PAID"));
            Assert.Equal(0, pc.state);
            Assert.Equal(0, tiles.Items["03"].ImageIndex);
            Assert.False(active.Items.ContainsKey("03"));
            Assert.Equal("7.50", Get<Label>(f, "tShiftTotal").Text);
            using (var db = Db(f))
                Assert.Equal(7.5f, db.GetCollection<Shift>("shifts").FindOne(x => x.finished == false).total);

            tiles.Items["03"].Selected = false;
            Assert.Equal("SELECT PC", Get<Label>(f, "tName").Text);
            Stop(f);
        }

        [Fact]
        public void EnterAndDoubleClickStartAFreeStation()
        {
            Clean();
            var f = Start();
            var tiles = Get<ListView>(f, "listView1");
            tiles.Items["04"].Selected = true;
            // Key 13 is Enter, which starts a free station as a double-click does, so two stations
            // end up active.
            Call(f, "listView1_KeyPress", null, new KeyPressEventArgs((char)13));
            tiles.Items["05"].Selected = true;
            Call(f, "listView1_MouseDoubleClick", null, null);
            var pcs = Get<Dictionary<string, ClientPC>>(f, "allpcs");
            Assert.Equal(1, pcs["04"].state);
            Assert.Equal(1, pcs["05"].state);
            Assert.Equal(2, Get<ListView>(f, "listView2").Items.Count);
            Stop(f);
        }

        [Fact]
        public void TimeAndSumOfASession()
        {
            // A running session counts up to now: 90 minutes reads 01:30:00 and costs 1.5 × 4.00 =
            // 6.00.
            var pc = new ClientPC { start = DateTime.Now.AddMinutes(-90), state = 1 };
            Assert.Equal("01:30:00", pc.GetTimeString());
            Assert.Equal("6.00", pc.GetSumString(4.0f));
            // Once stopped, the time runs from start to end, so 30 minutes reads 00:30:00 however
            // long ago the session began.
            pc.state = 0;
            pc.end = pc.start.AddMinutes(30);
            Assert.Equal("00:30:00", pc.GetTimeString());
        }
    }
}
