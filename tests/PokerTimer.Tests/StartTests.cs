/*
 * Checks what a fresh window shows at start: level 1 of the first structure, a full 20-minute
 * clock, and blinds of 25/50 with no ante. The first break is 80 minutes away, which is four
 * 20-minute levels. Two entrants of 1500 chips and $10 each make 3000 chips and a $20 pool, and
 * first place gets $10.
 */
using Xunit;

namespace PokerTimer.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsLevelOneOfTheFirstStructure()
        {
            using (var main = Ui.Start())
            {
                Assert.Equal("Level 1", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:20:00", Ui.Text(main, "clock"));
                Assert.Equal("25/50", Ui.Text(main, "blinds"));
                Assert.Equal("0", Ui.Text(main, "ante"));
                Assert.Equal("Next: 20 min   0 | 50/100", Ui.Text(main, "next"));
                Assert.Equal("Next Break: 80 min", Ui.Text(main, "breakLabel"));
                Assert.Equal("2/2", Ui.Text(main, "players"));
                Assert.Equal("3000", Ui.Text(main, "chips"));
                Assert.Equal("$ 20", Ui.Text(main, "prize"));
                Assert.Equal("$ 10", Ui.Text(main, "payout1"));
            }
        }
    }
}
