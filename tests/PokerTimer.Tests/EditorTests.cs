/*
 * Opens the structure editor from a fresh window and checks how it lists, locks, copies, edits,
 * deletes and saves structures. There are 12 built-in structures. Built-ins are locked, and only
 * copies, appended after them, can be changed or removed. Playing a structure closes the editor
 * and writes every structure to a saved XML file. Tests count that file's elements, and a later
 * start reads the file back.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PokerTimer.Tests
{
    public class EditorTests
    {
        static Main OpenEditor()
        {
            var main = Ui.Start();
            Ui.Click(main, "edit");
            return main;
        }

        /// <summary>
        /// The first structure is selected when the editor opens, so the copy made here is a copy
        /// of it.
        /// </summary>
        static Main OpenCopy()
        {
            var main = OpenEditor();
            Ui.Click(main, "copyTourney");
            return main;
        }

        /// <summary>
        /// Joins the first six cells of a level row. Column 4 holds the level's minutes, as the
        /// test that plays a 15-minute first level shows.
        /// </summary>
        static string Level(DataGridView blinds, int row)
        {
            return string.Join(" ", Enumerable.Range(0, 6).Select(c => blinds.Rows[row].Cells[c].Value));
        }

        [Fact]
        public void EditShowsEachStructureAndLocksTheBuiltIns()
        {
            using (var main = OpenEditor())
            {
                var tourneys = Ui.Grid(main, "tourneyGrid");
                var payout = Ui.Grid(main, "payoutGrid");
                var total = Ui.Find<Label>(main, "totalPayout");
                Assert.True(Ui.Find<Control>(main, "ted").Visible);
                // The structure grid has no new-row line, so its count is the 12 built-ins. The
                // payout and blinds grids keep one, which is why their counts subtract 1.
                Assert.Equal(12, tourneys.RowCount);
                Assert.Equal(new object[] { 50, 30, 20 }, Enumerable.Range(0, 3).Select(r => payout.Rows[r].Cells[1].Value));
                // A payout that sums to exactly 100 % shows its total in green.
                Assert.Equal("Total: 100 %", total.Text);
                Assert.Equal(Color.LawnGreen, total.ForeColor);
                Assert.Equal("1 0 25 50 20 0", Level(Ui.Grid(main, "blindsGrid"), 0));

                // The second built-in pays points to 10 places, and its total is their sum.
                Ui.Select(tourneys, 1, 0);
                Assert.Equal("ELLERA Tournament  ( 1 - 10 Players )", Ui.Text(main, "tourneyTitle"));
                Assert.Equal(10, payout.RowCount - 1);
                Assert.Equal(10, payout.Rows[9].Cells[0].Value);
                Assert.Equal("Total: 275 Points", total.Text);
                Assert.Equal("1 0 25 50 20 0", Level(Ui.Grid(main, "blindsGrid"), 0));
                // A built-in can be viewed but not changed: its title is disabled and the share
                // and level columns are read-only.
                Assert.False(Ui.Find<Control>(main, "tourneyTitle").Enabled);
                Assert.True(payout.Columns[1].ReadOnly);
                Assert.True(Ui.Grid(main, "blindsGrid").Columns[1].ReadOnly);
            }
        }

        [Fact]
        public void CopyIsSelectedAndItsFieldsFollowTheRules()
        {
            using (var main = OpenCopy())
            {
                var tourneys = Ui.Grid(main, "tourneyGrid");
                var payout = Ui.Grid(main, "payoutGrid");
                var total = Ui.Find<Label>(main, "totalPayout");
                // The copy is appended at index 12, after the built-ins, and becomes the current
                // row.
                Assert.Equal(12, tourneys.CurrentRow.Index);
                Assert.Equal("Copy of Cash Game", Ui.Text(main, "tourneyTitle"));
                Assert.Equal(16, Ui.Grid(main, "blindsGrid").RowCount - 1);
                Assert.True(Ui.Find<Control>(main, "buyinCash").Enabled);
                Assert.False(payout.Columns[1].ReadOnly);

                // An emptied buy-in falls back to 0, and an emptied title falls back to the
                // default title.
                Ui.Find<TextBox>(main, "buyinCash").Text = "";
                Ui.Find<TextBox>(main, "tourneyTitle").Text = "";
                Assert.Equal("0", Ui.Text(main, "buyinCash"));
                Assert.Equal("Tournament", Ui.Text(main, "tourneyTitle"));

                // Lowering first place from 50 to 40 makes the total 90 %, and any total other
                // than 100 % shows in red.
                Ui.Type(payout, 0, 1, "40");
                Assert.Equal("Total: 90 %", total.Text);
                Assert.Equal(Color.Red, total.ForeColor);

                // With points, the currency field is disabled and the total is labelled in points.
                Ui.Find<CheckBox>(main, "usePoints").Checked = true;
                Assert.False(Ui.Find<Control>(main, "currency").Enabled);
                Assert.Equal("Total: 90 Points", total.Text);
            }
        }

        [Fact]
        public void LevelsAndPlacesOfACopyAreInsertedAddedAndDeleted()
        {
            using (var main = OpenCopy())
            {
                var blinds = Ui.Grid(main, "blindsGrid");
                var payout = Ui.Grid(main, "payoutGrid");

                // Inserting at row 1 adds an empty level 2 and renumbers the rows below it, so the
                // former level 2 (50/100) becomes level 3.
                Ui.Select(blinds, 1);
                Ui.Click(main, "insertLevel");
                Assert.Equal(17, blinds.RowCount - 1);
                Assert.Equal("2 0 0 0 0 0", Level(blinds, 1));
                Assert.Equal("3 0 50 100 20 0", Level(blinds, 2));

                // Deleting the inserted level brings the former level 3 (100/200) into row 2, and
                // the rows are renumbered again.
                Ui.Select(blinds, 2);
                Ui.Click(main, "deleteLevel");
                Assert.Equal(16, blinds.RowCount - 1);
                Assert.Equal("3 0 100 200 20 0", Level(blinds, 2));

                // Selecting the new-row line alone adds an empty level, numbered after the last
                // one.
                Ui.Select(blinds, blinds.NewRowIndex);
                Assert.Equal(17, blinds.RowCount - 1);
                Assert.Equal("17 0 0 0 0 0", Level(blinds, 16));

                // Typing a share into the new-row line adds place 4 with that share.
                Ui.Select(payout, payout.NewRowIndex);
                Ui.Type(payout, 3, 1, "5");
                Assert.Equal(4, payout.RowCount - 1);
                Assert.Equal(4, payout.Rows[3].Cells[0].Value);
                Assert.Equal(5, payout.Rows[3].Cells[1].Value);

                Ui.Delete(payout, 3);
                Assert.Equal(3, payout.RowCount - 1);
                // Deleting from the top renumbers the places, but the last one can't be removed:
                // three deletes on 50/30/20 leave a single place 1 paying 20.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Delete(payout, 0);
                }
                Assert.Equal(1, payout.RowCount - 1);
                Assert.Equal(1, payout.Rows[0].Cells[0].Value);
                Assert.Equal(20, payout.Rows[0].Cells[1].Value);

                Ui.Select(blinds, 15);
                Ui.Click(main, "deleteLevel");
                // Deleting levels stops at one. The level that stays is renumbered 1.
                for (int i = 0; i < 16; i++)
                {
                    Ui.Select(blinds, 0);
                    Ui.Click(main, "deleteLevel");
                }
                Assert.Equal(1, blinds.RowCount - 1);
                Assert.Equal("1 0 100000 200000 20 0", Level(blinds, 0));

                // Selecting another structure and coming back still shows the single level, so the
                // edits are kept in the copy.
                Ui.Select(Ui.Grid(main, "tourneyGrid"), 0, 0);
                Ui.Select(Ui.Grid(main, "tourneyGrid"), 12, 0);
                Assert.Equal(1, blinds.RowCount - 1);
            }
        }

        [Fact]
        public void PlacesAndLevelsTypedIntoTheNewRowLinesFollowEachOtherAndNoneIsAddedUntyped()
        {
            using (var main = OpenCopy())
            {
                var payout = Ui.Grid(main, "payoutGrid");
                var blinds = Ui.Grid(main, "blindsGrid");
                // Each share is typed into whatever row is current after the new-row line is
                // selected, so the places follow each other: 100 + 10 + 5 = 115 %.
                foreach (var share in new[] { "10", "5" })
                {
                    Ui.Select(payout, payout.NewRowIndex);
                    Ui.Type(payout, payout.CurrentRow.Index, 1, share);
                }
                Ui.Select(payout, payout.NewRowIndex);
                Assert.Equal("Total: 115 %", Ui.Text(main, "totalPayout"));
                foreach (var time in new[] { "10", "5" })
                {
                    Ui.Select(blinds, blinds.NewRowIndex, 4);
                    Ui.Type(blinds, blinds.CurrentRow.Index, 4, time);
                }
                // Selecting the new-row line without typing adds no level. Moving to another row
                // afterwards leaves 18 levels.
                Ui.Select(blinds, blinds.NewRowIndex);
                Ui.Select(blinds, blinds.NewRowIndex);
                Ui.Select(blinds, 14);

                Assert.Equal(new object[] { 50, 30, 20, 10, 5 }, Enumerable.Range(0, payout.RowCount - 1).Select(r => payout.Rows[r].Cells[1].Value));
                Assert.Equal(18, blinds.RowCount - 1);
                Assert.Equal("17 0 0 0 10 0", Level(blinds, 16));
                Assert.Equal("18 0 0 0 5 0", Level(blinds, 17));
                Ui.Click(main, "playTourney");
                var saved = XDocument.Load(Path.Combine(Ui.Home, "ELLERA", "ELLERA.xml")).Root;
                // The saved file holds 3 places for the first built-in, 10 for each of the other
                // 11, and the copy's 5. Blinds are 16 per built-in plus the copy's 18.
                Assert.Equal(3 + 11 * 10 + 5, saved.Elements("payout").Count());
                Assert.Equal(12 * 16 + 18, saved.Elements("blinds").Count());
            }
        }

        [Fact]
        public void AButtonSelectedWhileACellIsEditedTakesTheKeyboardFocus()
        {
            using (var main = OpenCopy())
            {
                var blinds = Ui.Grid(main, "blindsGrid");
                var insert = Ui.Find<Button>(main, "insertLevel");
                Ui.Select(blinds, 1, 2);
                // The cell is left in edit mode while the button is selected.
                blinds.BeginEdit(true);
                Application.DoEvents();
                insert.Select();
                Application.DoEvents();
                Assert.True(insert.Focused);
            }
        }

        [Fact]
        public void DeleteRemovesACopyWithItsRowsButNoBuiltIn()
        {
            using (var main = OpenCopy())
            {
                var tourneys = Ui.Grid(main, "tourneyGrid");
                // Deleting the selected copy leaves the 12 built-ins. Deleting the first built-in
                // is refused, and it stays selected.
                Ui.Click(main, "deleteTourney");
                Assert.Equal(12, tourneys.RowCount);
                Ui.Select(tourneys, 0, 0);
                Ui.Click(main, "deleteTourney");
                Assert.Equal(12, tourneys.RowCount);
                Assert.Equal("Cash Game", Ui.Text(main, "tourneyTitle"));

                Ui.Click(main, "playTourney");
                // Nothing of the deleted copy is written: only the built-ins' structures, places
                // and levels remain in the file.
                var saved = XDocument.Load(Path.Combine(Ui.Home, "ELLERA", "ELLERA.xml")).Root;
                Assert.Equal(12, saved.Elements("tourneys").Count());
                Assert.Equal(3 + 11 * 10, saved.Elements("payout").Count());
                Assert.Equal(12 * 16, saved.Elements("blinds").Count());
            }
        }

        [Fact]
        public void PlayRestartsTheClockWithTheChosenStructure()
        {
            using (var main = Ui.Start())
            {
                // Four clicks reach the break after level 4. This shows that playing later
                // restarts the clock from level 1.
                Ui.Click(main, "levelUp", 4);
                Assert.Equal("Level 4 - Break", Ui.Text(main, "levelLabel"));

                Ui.Click(main, "edit");
                Ui.Click(main, "copyTourney");
                Ui.Find<TextBox>(main, "tourneyTitle").Text = "Friday";
                Ui.Find<TextBox>(main, "buyinCash").Text = "20";
                // Setting the first level to 15 minutes shows up in the restarted clock.
                Ui.Type(Ui.Grid(main, "blindsGrid"), 0, 4, "15");
                Ui.Click(main, "playTourney");

                Assert.False(Ui.Find<Control>(main, "ted").Visible);
                Assert.True(File.Exists(Path.Combine(Ui.Home, "ELLERA", "ELLERA.xml")));
                Assert.Equal("Friday", main.Text);
                Assert.Equal("Level 1", Ui.Text(main, "levelLabel"));
                Assert.Equal("00:15:00", Ui.Text(main, "clock"));
                // Two entries at a buy-in of 20 make $40, and first place gets 50 %, which is $20.
                Assert.Equal("$ 40", Ui.Text(main, "prize"));
                Assert.Equal("$ 20", Ui.Text(main, "payout1"));
            }
        }

        [Fact]
        public void SecondStartReadsTheSavedStructuresBack()
        {
            using (var main = OpenCopy())
            {
                // Enter is used so the binding takes the title before play saves the file.
                Ui.Enter(main, "tourneyTitle", "Saved");
                Ui.Type(Ui.Grid(main, "payoutGrid"), 0, 1, "60");
                Ui.Click(main, "playTourney");
            }
            // With fresh: false the saved file stays in place, so this second window reads the
            // copy back.
            using (var main = Ui.Start(fresh: false))
            {
                Ui.Click(main, "edit");
                var tourneys = Ui.Grid(main, "tourneyGrid");
                Assert.Equal(13, tourneys.RowCount);
                Ui.Select(tourneys, 12, 0);
                Assert.Equal("Saved", Ui.Text(main, "tourneyTitle"));
                Assert.Equal(60, Ui.Grid(main, "payoutGrid").Rows[0].Cells[1].Value);
                // First place at 60 plus 30 and 20 makes 110 %, which shows that the saved share
                // was read back.
                Assert.Equal("Total: 110 %", Ui.Text(main, "totalPayout"));
            }
        }
    }
}
