/*
 * Covers ending a shift, the shift history and the exit prompt. Ending stores the open shift as
 * finished, with the entered name and total, and opens a new empty shift. A later start picks that
 * empty shift up again by its id.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NCServer.Tests.Helpers;

namespace NCServer.Tests
{
    public class ShiftTests
    {
        [Fact]
        public void EndingAShiftStoresItAndTheHistoryListsIt()
        {
            Clean();
            var f = Start();
            // The ShiftEnd dialog shows the current total with two decimals, so 12.5 appears as
            // 12.50.
            Get<Shift>(f, "currentShift").total = 12.5f;
            var d = Dialog(() => Call(f, "bEndShift_Click", null, null), x =>
            {
                Assert.Equal("12.50", x.Controls["tTotal"].Text);
                x.Controls["tName"].Text = "Ann";
                Press(x, "END SHIFT");
            });
            Assert.IsType<ShiftEnd>(Assert.Single(d));
            Assert.Equal("0.00", Get<Label>(f, "tShiftTotal").Text);
            using (var db = Db(f))
            {
                var shifts = db.GetCollection<Shift>("shifts").FindAll().ToList();
                Assert.Equal(2, shifts.Count);
                Assert.Contains(shifts, s => s.finished && s.user == "Ann" && s.total == 12.5f);
                Assert.Contains(shifts, s => !s.finished && s.total == 0);
            }

            // Each history row joins its sub-items after the first, giving name, total and
            // finished flag. The open shift has no name yet.
            var rows = Dialog(() => Call(f, "bShiftsHistory_Click", null, null), x => x.Close())
                .Select(x => Get<ListView>(x, "listShifts")).Single().Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text)));
            Assert.Equal(new[] { "Ann|12.50|True", "|0.00|False" }, rows);
            Stop(f);

            // A restart reuses the unfinished shift record rather than adding another.
            f = Start();
            using (var db = Db(f))
                Assert.Equal(db.GetCollection<Shift>("shifts").FindOne(x => x.finished == false).id, Get<Shift>(f, "currentShift").id);
            Stop(f);
        }

        [Fact]
        public void AboutOpensAndClosingAsksFirst()
        {
            Clean();
            var f = Start();
            Assert.IsType<AboutBox1>(Dialog(() => Call(f, "pictureLogo_Click", null, null), x => x.Close()).Single());
            // Closing the form asks "Exit application", and answering No cancels the close, so the
            // form stays visible.
            var asked = Dialog(() => f.Close(), x => Press(x, "No"));
            Assert.Equal("Exit application", Assert.Single(asked).Text);
            Assert.True(f.Visible);
            Stop(f);
        }
    }
}
