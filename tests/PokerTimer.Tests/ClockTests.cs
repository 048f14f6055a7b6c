/*
 * Drives a freshly started Main window through the Ui helpers and checks the texts of its labels.
 * Buttons are clicked by name, and private timer handlers are invoked by reflection, so no test
 * waits for real time. Every expected value comes from the first built-in structure: 20-minute
 * levels starting at 25/50, a 10-minute break after level 4, 16 levels in all, and two entrants at
 * the start. Each window is disposed by its using block before the next test starts from clean
 * folders.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PokerTimer.Tests
{
    public class ClockTests
    {
        /// <summary>
        /// Returns null while the info label is hidden, so a hidden message is never mistaken for
        /// an empty one.
        /// </summary>
        static string Message(Main main)
        {
            return Ui.Find<Label>(main, "info").Visible ? Ui.Text(main, "info") : null;
        }

        [Fact]
        public void PlayStartsAndPausesTheClock()
        {
            using (var main = Ui.Start())
            {
                var play = Ui.Find<Button>(main, "play");
                // Kept by reference so the test can see that starting the clock swaps the button's
                // picture.
                var start = play.BackgroundImage;
                Ui.Click(main, "play");
                Assert.True(Ui.Field<Timer>(main, "clockTimer").Enabled);
                Assert.True(Ui.Field<Timer>(main, "imageTimer").Enabled);
                Assert.NotSame(start, play.BackgroundImage);

                // One tick takes one second off the clock (20:00 becomes 19:59) and moves the
                // progress bar to 1, so the bar counts elapsed seconds.
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("00:19:59", Ui.Text(main, "clock"));
                Assert.Equal(1, Ui.Find<ProgressBar>(main, "progress").Value);

                // A second click pauses. Pausing must also stop the payout rotation timer, which
                // was not checked when play started.
                Ui.Click(main, "play");
                Assert.False(Ui.Field<Timer>(main, "clockTimer").Enabled);
                Assert.False(Ui.Field<Timer>(main, "payoutTimer").Enabled);
                Assert.False(Ui.Field<Timer>(main, "imageTimer").Enabled);
            }
        }

        [Fact]
        public void TicksShowTheMessagesAndMoveToTheNextLevelOrBreak()
        {
            using (var main = Ui.Start())
            {
                // The first tick of a level announces it.
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level 1", Message(main));
                // Seeking to 599 and ticking reaches 600 elapsed seconds, half of the 1200-second
                // level, which shows the halftime message.
                Ui.Seek(main, 599);
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level Halftime", Message(main));

                // From 1194, the ticks reach 1195 through 1199, so the message counts the
                // remaining seconds down from 5 to 1.
                Ui.Seek(main, 1194);
                for (int left = 5; left > 0; left--)
                {
                    Ui.Raise(main, "clockTimer_Tick");
                    Assert.Equal(left.ToString(), Message(main));
                }
                // At 1200 the message announces the next level, but the label only changes on the
                // following tick, which also refills the clock.
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Next Level", Message(main));
                Assert.Equal("Level 1", Ui.Text(main, "levelLabel"));
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level 2", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:20:00", Ui.Text(main, "clock"));

                // Two clicks move from level 2 to level 4. Ending level 4 leads into its 10-minute
                // break rather than level 5.
                Ui.Click(main, "levelUp", 2);
                Ui.Seek(main, 1200);
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level 4 - Break", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:10:00", Ui.Text(main, "clock"));
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Break", Message(main));
                // The break lasts 600 seconds, and ending it continues with level 5.
                Ui.Seek(main, 600);
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level 5", Ui.Text(main, "levelLabel"));

                // Climbs until the next-level line reports that no level follows, which happens at
                // level 16.
                while (Ui.Text(main, "next") != "Final Level")
                {
                    Ui.Click(main, "levelUp");
                }
                Assert.Equal("Level 16", Ui.Text(main, "levelLabel"));
                // Ending the final level keeps level 16 and shows a full 20-minute clock instead
                // of advancing.
                Ui.Seek(main, 1200);
                Ui.Raise(main, "clockTimer_Tick");
                Assert.Equal("Level 16", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:20:00", Ui.Text(main, "clock"));
            }
        }

        [Fact]
        public void LevelButtonsStepThroughLevelsAndBreaks()
        {
            using (var main = Ui.Start())
            {
                // Three clicks reach level 4. The next line reads "Next: <minutes> min   <ante> |
                // <small>/<big>" for the level after it.
                Ui.Click(main, "levelUp", 3);
                Assert.Equal("Level 4", Ui.Text(main, "levelLabel"));
                Assert.Equal("200/400", Ui.Text(main, "blinds"));
                Assert.Equal("Next: 20 min   0 | 400/800", Ui.Text(main, "next"));
                // Level buttons treat a break as a step of its own: up from level 4 enters the
                // 10-minute break, and a further click reaches level 5.
                Ui.Click(main, "levelUp");
                Assert.Equal("Level 4 - Break", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:10:00", Ui.Text(main, "clock"));
                Ui.Click(main, "levelUp");
                Assert.Equal("Level 5", Ui.Text(main, "levelLabel"));
                Assert.Equal("400/800", Ui.Text(main, "blinds"));
                Assert.Equal("0", Ui.Text(main, "ante"));

                // Going down passes back through the break, and returning to level 4 restores its
                // full 20 minutes.
                Ui.Click(main, "levelDown");
                Assert.Equal("Level 4 - Break", Ui.Text(main, "levelLabel"));
                Ui.Click(main, "levelDown");
                Assert.Equal("Level 4", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:20:00", Ui.Text(main, "clock"));

                // Extra clicks in either direction stop at level 1 and at level 16.
                Ui.Click(main, "levelDown", 20);
                Assert.Equal("Level 1", Ui.Text(main, "levelLabel"));
                Ui.Click(main, "levelUp", 30);
                Assert.Equal("Level 16", Ui.Text(main, "levelLabel"));
                Assert.Equal("Final Level", Ui.Text(main, "next"));
                Assert.Equal("200000/400000", Ui.Text(main, "blinds"));
                // Asking the editor for index 16 gets the -1 sentinels, and the last level has no
                // successor to show.
                var ted = Ui.Find<TourneyEditor>(main, "ted");
                Assert.Equal("-1", ted.Blinds(16));
                Assert.Equal(-1, ted.Time(16));
            }
        }

        [Fact]
        public void SeekSetsTheClockAndTheNextBreak()
        {
            using (var main = Ui.Start())
            {
                // At level 3 with 900 seconds gone, the next break is 5 minutes of level 3 plus 20
                // minutes of level 4, which makes 25.
                Ui.Click(main, "levelUp", 2);
                Ui.Seek(main, 900);
                Assert.Equal("00:05:00", Ui.Text(main, "clock"));
                Assert.Equal("Next Break: 25 min", Ui.Text(main, "breakLabel"));
                // After 1141 seconds, 59 seconds are left, so 20 min 59 s shows as 20: minutes are
                // cut down, not rounded.
                Ui.Seek(main, 1141);
                Assert.Equal("Next Break: 20 min", Ui.Text(main, "breakLabel"));
                // At level 4, seeking to 1000 leaves 200 seconds, and 3 min 20 s shows as 3.
                Ui.Click(main, "levelUp");
                Ui.Seek(main, 1000);
                Assert.Equal("Next Break: 3 min", Ui.Text(main, "breakLabel"));
            }
        }

        [Fact]
        public void CountButtonsUpdateTheStatsWithinTheirFloors()
        {
            using (var main = Ui.Start())
            {
                // One more entry gives 3/3 players, 3 × 1500 = 4500 chips, and a $30 pool, of
                // which first place gets 50 %, which is $15.
                Ui.Click(main, "entriesUp");
                Assert.Equal("3/3", Ui.Text(main, "players"));
                Assert.Equal("4500", Ui.Text(main, "chips"));
                Assert.Equal("$ 30", Ui.Text(main, "prize"));
                Assert.Equal("$ 15", Ui.Text(main, "payout1"));
                // Knocking out a player leaves the entry count as it is, so the average is 4500 /
                // 2 = 2250.
                Ui.Click(main, "playerDown");
                Assert.Equal("2/3", Ui.Text(main, "players"));
                Assert.Equal("2250", Ui.Text(main, "avg"));
                // One rebuy and one addon together add 3000 chips and $20. With the $50 pool,
                // second place gets 30 % ($15) and third place gets 20 % ($10).
                Ui.Click(main, "rebuysUp");
                Ui.Click(main, "addonsUp");
                Assert.Equal("7500", Ui.Text(main, "chips"));
                Assert.Equal("$ 50", Ui.Text(main, "prize"));
                Assert.Equal("$ 15", Ui.Text(main, "payout2"));
                Assert.Equal("$ 10", Ui.Text(main, "payout3"));

                // Each button is pressed twice, but the counts stop at 0.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Click(main, "rebuysDown");
                    Ui.Click(main, "addonsDown");
                }
                Assert.Equal("0", Ui.Text(main, "rebuys"));
                Assert.Equal("0", Ui.Text(main, "addons"));

                // Removing an entry also drops a remaining player (2/3 becomes 1/2). The second
                // press changes nothing, so the entries have a floor.
                Ui.Click(main, "entriesDown");
                Assert.Equal("1/2", Ui.Text(main, "players"));
                Ui.Click(main, "entriesDown");
                Assert.Equal("1/2", Ui.Text(main, "players"));
                // Remaining players can't pass the entries or fall below 1. With one player left,
                // the average is the whole 3000.
                Ui.Click(main, "playerUp", 2);
                Assert.Equal("2/2", Ui.Text(main, "players"));
                Ui.Click(main, "playerDown", 2);
                Assert.Equal("1/2", Ui.Text(main, "players"));
                Assert.Equal("3000", Ui.Text(main, "avg"));
            }
        }

        [Fact]
        public void PayoutsRotateThroughThePlacesAndShowZeroPastTheLast()
        {
            using (var main = Ui.Start())
            {
                // A copy is used because only copies can be edited. Deleting its third place
                // leaves the shares 50 and 30.
                Ui.Click(main, "edit");
                Ui.Click(main, "copyTourney");
                Ui.Delete(Ui.Grid(main, "payoutGrid"), 2);
                Ui.Click(main, "playTourney");
                // Ten entries make $100. Second place gets 30 %, and the missing third place shows
                // $0, because the editor answers -1 for it.
                Ui.Click(main, "entriesUp", 8);
                Assert.Equal("$ 30", Ui.Text(main, "payout2"));
                Assert.Equal("$ 0", Ui.Text(main, "payout3"));
                Assert.Equal(-1, Ui.Find<TourneyEditor>(main, "ted").Payout(2));

                Ui.Click(main, "edit");
                // The second built-in structure pays points to 10 places, and the prize shows
                // their total.
                Ui.Select(Ui.Grid(main, "tourneyGrid"), 1, 0);
                Ui.Click(main, "playTourney");
                Assert.Equal("275 Points", Ui.Text(main, "prize"));
                // Each payout tick moves the three shown places along by one. The window starts at
                // 1st, then at 2nd (with 4th at 35 points), and after 6 more ticks at 8th, where
                // 10th pays 5 points. The next tick wraps back to 1st.
                Ui.Raise(main, "payoutTimer_Tick");
                Assert.Equal("1st", Ui.Text(main, "payout1Label"));
                Assert.Equal("50 Points", Ui.Text(main, "payout1"));
                Ui.Raise(main, "payoutTimer_Tick");
                Assert.Equal("2nd", Ui.Text(main, "payout1Label"));
                Assert.Equal("4th", Ui.Text(main, "payout3Label"));
                Assert.Equal("35 Points", Ui.Text(main, "payout3"));
                Ui.Raise(main, "payoutTimer_Tick", 6);
                Assert.Equal("8th", Ui.Text(main, "payout1Label"));
                Assert.Equal("5 Points", Ui.Text(main, "payout3"));
                Ui.Raise(main, "payoutTimer_Tick");
                Assert.Equal("1st", Ui.Text(main, "payout1Label"));
            }
        }

        [Fact]
        public void DoubleClickTogglesFullScreen()
        {
            using (var main = Ui.Start())
            {
                // The handler toggles between a borderless window and a sizable window in its
                // normal state.
                Ui.Raise(main, "FullScreen");
                Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
                Ui.Raise(main, "FullScreen");
                Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
        }

        [Fact]
        public void ResizeScalesTheLayout()
        {
            using (var main = Ui.Start())
            {
                var clock = Ui.Find<Label>(main, "clock");
                var height = clock.Height;
                var size = clock.Font.Size;
                // Doubling the client area should scale both the clock's height and its font by
                // nearly two. The margin of 1.8 allows for rounding.
                main.ClientSize = new Size(main.ClientSize.Width * 2, main.ClientSize.Height * 2);
                Application.DoEvents();
                Assert.True(clock.Height > height * 1.8);
                Assert.True(clock.Font.Size > size * 1.8);
            }
        }

        [Fact]
        public void OrdinalsTimesAndPercentPayoutsFollowTheirRules()
        {
            using (var main = Ui.Start())
            {
                // These private helpers are reached by reflection. Ordinals follow the English
                // suffix rules, with 11, 12, 13 and 111 taking "th".
                var ordinal = typeof(Main).GetMethod("ordinal", BindingFlags.Instance | BindingFlags.NonPublic);
                var timeFormat = typeof(Main).GetMethod("timeFormat", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(new[] { "1st", "2nd", "3rd", "4th", "11th", "12th", "13th", "21st", "22nd", "111th" },
                    new[] { 1, 2, 3, 4, 11, 12, 13, 21, 22, 111 }.Select(n => (string)ordinal.Invoke(main, new object[] { n })));
                // 3725 seconds is 1 h 2 min 5 s, shown with two digits each.
                Assert.Equal("01:02:05", timeFormat.Invoke(main, new object[] { 3725 }));

                Ui.Click(main, "edit");
                Ui.Click(main, "copyTourney");
                // Enter leaves the box so its binding takes the value. With a buy-in of 0, the
                // pool is only the added 999.
                Ui.Enter(main, "buyinCash", "0");
                Ui.Enter(main, "cashAdded", "999");
                Ui.Type(Ui.Grid(main, "payoutGrid"), 0, 1, "33");
                Ui.Click(main, "playTourney");
                Assert.Equal("$ 999", Ui.Text(main, "prize"));
                // 33 % of 999 is 329.67, and the payout shows $329, so the fraction is cut.
                Assert.Equal("$ 329", Ui.Text(main, "payout1"));
            }
        }
    }
}
