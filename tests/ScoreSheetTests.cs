/*
 * Drives a shown ScoreSheet by setting its controls' properties and feeding window messages
 * straight to them, and checks the team list, entry boxes, message texts and the ShowScores board
 * it opens. Every user step goes through Do, which starts a 50 ms timer that answers any modal
 * message box and records its text in shown. Answer sets which button to press and collects those
 * texts. Dispose fails a test if any recorded text was never collected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElnoVia.Tests
{
    /// <summary>
    /// Drives a shown team sheet through its own controls, as a user does.
    /// </summary>
    public class ScoreSheetTests : IDisposable
    {
        /// <summary>
        /// Message text shared by the tests that leave a score box empty.
        /// </summary>
        private const string RoundsMissing = "Please make sure all rounds have a numerical value.";
        /// <summary>
        /// Built with each test-class instance, so every test starts on an empty sheet with no
        /// teams.
        /// </summary>
        private readonly ScoreSheet sheet = new ScoreSheet();
        /// <summary>
        /// Message-box texts recorded by the Do timer and not yet taken by Answer; it must be empty
        /// by Dispose.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// Button text the timer presses on the next message box; Answer sets it and then resets it
        /// to OK.
        /// </summary>
        private string answer = "OK";
        /// <summary>
        /// Non-null only while a Do call is running, which lets nested Do calls reuse the same
        /// timer.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// The sheet is shown so its controls have window handles and respond to the messages the
        /// helpers send.
        /// </summary>
        public ScoreSheetTests()
        {
            sheet.Show();
        }

        /// <summary>
        /// Closes any board or extra window a test opened before disposing the sheet, then checks
        /// that no message box appeared that the test did not expect.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            sheet.Dispose();
            Assert.Empty(shown);
        }

        #region Start and exit
        /// <summary>
        /// Application.Run in the entry point blocks, so this timer fires inside that message loop.
        /// It inspects the second sheet and closes it, which lets the invoke return.
        /// </summary>
        [Fact]
        public void Start_OpensTheBorderlessTeamSheetWithRoundedCorners()
        {
            ScoreSheet started = null;
            bool cornerCut = false, middleKept = false;
            Timer opened = new Timer { Interval = 100 };
            opened.Tick += (s, e) =>
            {
                opened.Stop();
                // The fixture's own sheet is also open, so the newly started one is the ScoreSheet
                // that is not it.
                started = Application.OpenForms.OfType<ScoreSheet>().First(f => f != sheet);
                // A clipped corner leaves the point (0, 0) outside the region while the centre
                // stays inside.
                cornerCut = !started.Region.IsVisible(0, 0);
                middleKept = started.Region.IsVisible(started.Width / 2, started.Height / 2);
                started.Close();
            };
            opened.Start();

            typeof(ScoreSheet).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal(FormBorderStyle.None, started.FormBorderStyle);
            Assert.True(cornerCut);
            Assert.True(middleKept);
        }

        /// <summary>
        /// Both exits go through the same label20 click. No must leave both windows open; Yes must
        /// dispose the sheet and the board it opened.
        /// </summary>
        [Fact]
        public void Exit_AsksFirst_NoKeepsBothWindows_YesClosesBoth()
        {
            Enter("Owls", 2, 3);
            Press("btnScoreScreen");
            ShowScores board = Application.OpenForms.OfType<ShowScores>().Single();

            Assert.Single(Answer("No", () => Click(Get<Label>("label20"), Point.Empty)));
            Assert.False(sheet.IsDisposed);
            Assert.False(board.IsDisposed);

            Assert.Equal("Are you sure you want to exit?\n\nExiting will delete all team names and scores!", Answer("Yes", () => Click(Get<Label>("label20"), Point.Empty)).Single());
            Assert.True(sheet.IsDisposed);
            Assert.True(board.IsDisposed);
        }

        /// <summary>
        /// A press on the title label must leave the sheet shown.
        /// </summary>
        [Fact]
        public void TitleLabelPress_RunsThroughTheUser32StandIn()
        {
            Click(Get<Label>("label1"), new Point(10, 10));

            Assert.True(sheet.Visible);
        }
        #endregion

        #region Adding teams and jokers
        [Fact]
        public void AddTeam_ListsTheTeamAtZeroAndClearsTheEntryArea()
        {
            // A typed score is ignored for a new team: it is listed at 0 and the boxes are reset
            // to "0".
            Get<TextBox>("txtRound1").Text = "5";
            Enter("Owls", 2, 3);

            Assert.Equal(new[] { "Owls, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());
            Assert.Equal("", Get<TextBox>("txtTeamName").Text);
            Assert.Equal("0", Get<TextBox>("txtRound1").Text);
            Assert.False(Get<CheckBox>("jokerRound2").Checked || Get<CheckBox>("jokerRound3").Checked);
        }

        [Fact]
        public void AddTeam_RefusesAnEmptyNameAndFewerThanTwoJokers()
        {
            // Each refusal shows exactly one message and lists nothing.
            Assert.Equal(new[] { "You need to input a Team Name" }, Answer("OK", () => Enter("", 2, 3)));
            Get<CheckBox>("jokerRound3").Checked = false;
            // Enter ticks no jokers here, so this checks the two-joker rule, not the empty name.
            Assert.Equal(new[] { "You need to select 2 Joker Rounds" }, Answer("OK", () => Enter("Owls")));
            Assert.Empty(Get<ListBox>("listTeams").Items);
        }

        [Fact]
        public void ThirdJoker_IsRefusedAndUnticked()
        {
            // Two jokers are ticked directly. Ticking a third then raises the warning while the
            // checkbox change runs.
            Get<CheckBox>("jokerRound2").Checked = true;
            Get<CheckBox>("jokerRound3").Checked = true;

            Assert.Equal(new[] { "You cannot select more than 2 Joker Rounds." }, Answer("OK", () => Get<CheckBox>("jokerRound8").Checked = true));
            Assert.False(Get<CheckBox>("jokerRound8").Checked);
            Assert.True(Get<CheckBox>("jokerRound2").Checked && Get<CheckBox>("jokerRound3").Checked);
        }

        [Fact]
        public void NoJokers_HidesTheJokerBoxesAndSavesWithoutThem()
        {
            // With no jokers chosen, a team is accepted without any joker ticked and no message
            // appears.
            Get<CheckBox>("noJokersCheckBox").Checked = true;
            Assert.All(JokerBoxes(), box => Assert.False(box.Visible));

            Assert.Empty(Answer("OK", () => Enter("Owls")));
            Assert.Equal(new[] { "Owls, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());

            Get<CheckBox>("noJokersCheckBox").Checked = false;
            Assert.All(JokerBoxes(), box => Assert.True(box.Visible));
        }

        [Fact]
        public void NoJokers_StoresNoneOfTheHiddenTickedJokers()
        {
            Enter("Owls", 2, 3);
            Get<CheckBox>("noJokersCheckBox").Checked = true;
            // Jokers 2 and 3 stay ticked but hidden. The total is the plain sum
            // 0+1+2+3+4+0+5+6+7+8 = 36, with nothing doubled.
            Enter("Owls", new[] { 2, 3 }, "0", "1", "2", "3", "4", "0", "5", "6", "7", "8");
            // Bees ticks 4 and 5 while no-jokers is still on, so the board must show no joker cell
            // for any team.
            Enter("Bees", 4, 5);
            Press("btnScoreScreen");

            Assert.Equal(new[] { "Owls, 36", "Bees, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());
            Assert.DoesNotContain(Application.OpenForms.OfType<ShowScores>().Single().topThreeGridView.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()), cell => cell.Style.BackColor == Color.DarkBlue);
        }
        #endregion

        #region Scores
        /// <summary>
        /// Jokers 3 and 6 each score 5. The plain sum 4+5+5+5+5+7+5+5+5+5 = 51 plus one extra 5 for
        /// each joker gives 61.
        /// </summary>
        [Fact]
        public void UpdateTeam_StoresTheScoresWithBothJokerRoundsDoubled()
        {
            Enter("Owls", 3, 6);
            Enter("Owls", new[] { 3, 6 }, "4", "5", "5", "5", "5", "7", "5", "5", "5", "5");

            Assert.Equal(new[] { "Owls, 61" }, Get<ListBox>("listTeams").Items.Cast<string>());
            // With a single team, Previous wraps back to Owls and reloads every stored score into
            // the boxes.
            Press("btnPreviousTeam");
            Assert.Equal("61", Get<TextBox>("txtTotal").Text);
            Assert.Equal(new[] { "4", "5", "5", "5", "5", "7", "5", "5", "5", "5" }, ScoreBoxes().Select(box => box.Text));
        }

        /// <summary>
        /// The team was added with jokers 2 and 3, but the update ticks 4 and 5. The total is 36 +
        /// 4 + 5 = 45.
        /// </summary>
        [Fact]
        public void UpdateTeam_TotalsWithTheNewlyTickedJokers()
        {
            Enter("Owls", 2, 3);
            Enter("Owls", new[] { 4, 5 }, "0", "1", "2", "3", "4", "0", "5", "6", "7", "8");
            Press("btnScoreScreen");

            DataGridViewRow row = Application.OpenForms.OfType<ShowScores>().Single().topThreeGridView.Rows[0];
            Assert.Equal(45, row.Cells[12].Value);
            // In board order, round 4 is column 6 and round 5 is column 8, so only those cells are
            // dark blue.
            Assert.Equal(new[] { 6, 8 }, row.Cells.Cast<DataGridViewCell>().Where(cell => cell.Style.BackColor == Color.DarkBlue).Select(cell => cell.ColumnIndex));
        }

        /// <summary>
        /// The same name in a different letter case updates the existing team without a message and
        /// takes the new spelling.
        /// </summary>
        [Fact]
        public void UpdateTeam_KeepsAChangeOfLetterCase()
        {
            Enter("Owls", 2, 3);

            Assert.Empty(Answer("OK", () => Enter("OWLS", 2, 3)));
            Assert.Equal(new[] { "OWLS, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());
        }

        [Fact]
        public void UpdateTeam_WithAnEmptyScoreBox_IsRefusedAndKeepsTheStoredScores()
        {
            Enter("Owls", 2, 3);

            // Only the puzzle and round 1 boxes are set, and round 1 is emptied. The save is
            // refused and the stored zero total stays.
            Assert.Equal(new[] { RoundsMissing }, Answer("OK", () => Enter("Owls", new[] { 2, 3 }, "4", "")));
            Assert.Equal(new[] { "Owls, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());
        }

        [Fact]
        public void ScoreBoxes_TakeTwoDigitsAndNoLetters()
        {
            foreach (TextBox box in ScoreBoxes())
            {
                box.Text = "";
                // Letters are dropped and the third digit is refused, so "a7b3c9" leaves "73".
                Type(box, "a7b3c9");
                Assert.Equal("73", box.Text);
            }
        }
        #endregion

        #region Moving between teams
        [Fact]
        public void PreviousAndNext_WrapAtBothEnds()
        {
            Enter("Ants", 2, 3);
            Enter("Bees", 4, 5);
            Enter("Cats", 7, 8);

            // After Cats is added no team is shown. Previous goes to Ants, Previous again wraps to
            // Cats, Next wraps to Ants, and Next goes to Bees.
            Assert.Equal(new[] { "Ants", "Cats", "Ants", "Bees" }, new[] { "btnPreviousTeam", "btnPreviousTeam", "btnNextTeam", "btnNextTeam" }.Select(button =>
            {
                Press(button);
                return Get<TextBox>("txtTeamName").Text;
            }));
            // The jokers shown are the ones stored for Bees (4 and 5), not leftovers from an
            // earlier team.
            Assert.True(Get<CheckBox>("jokerRound4").Checked && Get<CheckBox>("jokerRound5").Checked);
            Assert.False(Get<CheckBox>("jokerRound2").Checked);
        }

        [Fact]
        public void ListClick_SavesTheShownTeamThenShowsTheClickedOne()
        {
            Enter("Ants", 2, 3);
            Enter("Bees", 4, 5);
            Press("btnPreviousTeam");
            // The edited Ants score is saved before Bees is shown, so Ants now totals 9.
            Get<TextBox>("txtRound1").Text = "9";

            ClickTeam(1);

            Assert.Equal("Bees", Get<TextBox>("txtTeamName").Text);
            Assert.Equal(new[] { "Ants, 9", "Bees, 0" }, Get<ListBox>("listTeams").Items.Cast<string>());
        }

        [Fact]
        public void ListClick_ShowsATeamWhoseNameHoldsAComma()
        {
            Enter("Ants", 2, 3);
            // The list item reads "Bees, Wasps, 0", so clicking it must still show the full name
            // with its comma.
            Enter("Bees, Wasps", 4, 5);
            Enter("Cats", 7, 8);
            Press("btnPreviousTeam");

            ClickTeam(1);

            Assert.Equal("Bees, Wasps", Get<TextBox>("txtTeamName").Text);
        }

        [Fact]
        public void NextTeam_WithNoTeamShown_ShowsTheFirstTeam()
        {
            Enter("Ants", 2, 3);
            Enter("Bees", 4, 5);

            // After an add, the entry area belongs to no team, so Next opens the first team and
            // shows no message.
            Assert.Empty(Answer("OK", () => Press("btnNextTeam")));
            Assert.Equal("Ants", Get<TextBox>("txtTeamName").Text);
        }

        [Fact]
        public void RefusedSave_StopsEveryMoveAndKeepsTheEdits()
        {
            Enter("Ants", 2, 3);
            Enter("Bees", 4, 5);
            Press("btnPreviousTeam");
            Get<TextBox>("txtRound1").Text = "9";
            // Leaving one joker ticked makes the save fail. Each of the three moves must then stay
            // on Ants with the edit kept.
            Get<CheckBox>("jokerRound3").Checked = false;

            foreach (Action move in new Action[] { () => Press("btnNextTeam"), () => Press("btnPreviousTeam"), () => ClickTeam(1) })
            {
                Assert.Equal(new[] { "You need to select 2 Joker Rounds" }, Answer("OK", move));
                Assert.Equal("Ants", Get<TextBox>("txtTeamName").Text);
                Assert.Equal("9", Get<TextBox>("txtRound1").Text);
            }
        }

        [Fact]
        public void EmptyRoundBox_StopsEveryMove()
        {
            Enter("Ants", 2, 3);
            Enter("Bees", 4, 5);
            Press("btnPreviousTeam");
            // An empty round box must block Next, Previous and a list click alike.
            Get<TextBox>("txtRound6").Text = "";

            Assert.Equal(new[] { RoundsMissing }, Answer("OK", () => Press("btnNextTeam")));
            Assert.Equal(new[] { RoundsMissing }, Answer("OK", () => Press("btnPreviousTeam")));
            Assert.Equal(new[] { RoundsMissing }, Answer("OK", () => ClickTeam(1)));
            Assert.Equal("Ants", Get<TextBox>("txtTeamName").Text);
        }
        #endregion

        #region Leaderboard
        [Fact]
        public void Leaderboard_RanksByStoredTotalWithColoursAndJokerCells()
        {
            // Bees has jokers 5 and 6 on the scores 7 and 8. The sum of 1 to 10 is 55, and 55 + 7
            // + 8 = 70.
            string[] bees = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            // Each tuple gives the name, the round 1 score and two jokers. Ants 1, Cats 9 and Dogs
            // 2 have no joker on round 1, so they total only their round 1 score.
            foreach (var team in new[] { Tuple.Create("Ants", 1, 2, 3), Tuple.Create("Bees", 0, 5, 6), Tuple.Create("Cats", 9, 7, 8), Tuple.Create("Dogs", 2, 2, 8) })
            {
                Enter(team.Item1, team.Item3, team.Item4);
                Enter(team.Item1, new[] { team.Item3, team.Item4 }, team.Item1 == "Bees" ? bees : new[] { "0", team.Item2.ToString(), "0", "0", "0", "0", "0", "0", "0", "0" });
            }

            Press("btnScoreScreen");

            ShowScores board = Application.OpenForms.OfType<ShowScores>().Single();
            DataGridViewRowCollection rows = board.topThreeGridView.Rows;
            Assert.Equal(Screen.AllScreens.Last().Bounds, board.Bounds);
            Assert.Equal("Hide Score Screen", Get<Button>("btnScoreScreen").Text);
            // Rows are ordered by stored total: Bees 70, Cats 9, Dogs 2, Ants 1.
            Assert.Equal(new[] { "Bees", "Cats", "Dogs", "Ants" }, rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value.ToString()));
            Assert.Equal(new object[] { 1, "Bees", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 70 }, rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
            // The team cells of the top three are red, blue and green, and the fourth has no
            // colour.
            Assert.Equal(new[] { Color.Red, Color.Blue, Color.Green, Color.Empty }, rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Style.BackColor));
            // Joker columns by row: Bees rounds 5 and 6 are columns 8 and 9, Cats rounds 7 and 8
            // are 10 and 11, Dogs rounds 2 and 8 are 4 and 11, and Ants rounds 2 and 3 are 4 and
            // 5.
            Assert.Equal(new[] { 8, 9, 10, 11, 4, 11, 4, 5 }, rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>().Where(cell => cell.Style.BackColor == Color.DarkBlue).Select(cell => cell.ColumnIndex)));

            // The same button acts as a toggle: pressing it again disposes the board and restores
            // the button text.
            Press("btnScoreScreen");
            Assert.True(board.IsDisposed);
            Assert.Equal("Show Scores on Screen", Get<Button>("btnScoreScreen").Text);
        }

        [Fact]
        public void Leaderboard_OpensNothingWithoutTeams()
        {
            Press("btnScoreScreen");

            Assert.Empty(Application.OpenForms.OfType<ShowScores>());
            Assert.Equal("Show Scores on Screen", Get<Button>("btnScoreScreen").Text);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Searches child controls at every depth. Single fails the test if the name is missing or
        /// appears twice.
        /// </summary>
        private T Get<T>(string _name) where T : Control
        {
            return (T)sheet.Controls.Find(_name, true).Single();
        }

        private IEnumerable<TextBox> ScoreBoxes()
        {
            // Listed in board column order (puzzle, rounds 1-4, list, rounds 5-8) so that score
            // arrays match the leaderboard cells.
            return new[] { "txtPP", "txtRound1", "txtRound2", "txtRound3", "txtRound4", "txtTheList", "txtRound5", "txtRound6", "txtRound7", "txtRound8" }.Select(Get<TextBox>);
        }

        private IEnumerable<Control> JokerBoxes()
        {
            // Includes the joker label, which the no-jokers option hides along with the seven
            // checkboxes.
            return new[] { "lblJoker", "jokerRound2", "jokerRound3", "jokerRound4", "jokerRound5", "jokerRound6", "jokerRound7", "jokerRound8" }.Select(Get<Control>);
        }

        private void Press(string _button)
        {
            // Wrapped in Do so that any message box the button raises is answered.
            Do(Get<Button>(_button).PerformClick);
        }

        /// <summary>
        /// Types the name, ticks the jokers and presses Add Team: a new name is added, a known one
        /// takes the scores, given in leaderboard order (puzzle, rounds 1-4, list, rounds 5-8).
        /// </summary>
        private void Enter(string _name, int[] _jokers, params string[] _scores)
        {
            // Zip stops at the shorter sequence, so with no scores the boxes keep whatever they
            // already hold.
            Do(() =>
            {
                Get<TextBox>("txtTeamName").Text = _name;
                foreach (var pair in ScoreBoxes().Zip(_scores, (box, score) => new { box, score }))
                    pair.box.Text = pair.score;
                // Every joker is unticked first, so earlier ticks neither carry over nor trigger
                // the more-than-two warning.
                for (int round = 2; round <= 8; round++)
                    Get<CheckBox>("jokerRound" + round).Checked = false;
                foreach (int joker in _jokers)
                    Get<CheckBox>("jokerRound" + joker).Checked = true;
                Press("btnSave");
            });
        }

        /// <summary>
        /// Adds the team, or for a known name saves the jokers with the scores already in the
        /// boxes.
        /// </summary>
        private void Enter(string _name, params int[] _jokers)
        {
            Enter(_name, _jokers, new string[0]);
        }

        private void ClickTeam(int _index)
        {
            // Clicks 5 pixels into the item at its vertical centre, so the click lands on that
            // row.
            ListBox list = Get<ListBox>("listTeams");
            Rectangle item = list.GetItemRectangle(_index);
            Click(list, new Point(item.X + 5, item.Y + item.Height / 2));
        }

        /// <summary>
        /// Control.WndProc is protected, so it is reached through reflection.
        /// </summary>
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Calls the window procedure directly instead of posting to the queue, so the message is
        /// fully handled before Send returns.
        /// </summary>
        private static void Send(Control _control, int _msg, int _wParam, int _lParam)
        {
            WndProc.Invoke(_control, new object[] { Message.Create(_control.Handle, _msg, (IntPtr)_wParam, (IntPtr)_lParam) });
        }

        /// <summary>
        /// A left-button press and release at the point, as the window system delivers them.
        /// </summary>
        private void Click(Control _control, Point _at)
        {
            // Packs y into the high 16 bits and x into the low 16 bits. For example, (10, 10)
            // becomes 0xA000A.
            int lParam = (_at.Y << 16) | _at.X;
            Do(() =>
            {
                // The press carries wParam 1, the left-button flag, and the release carries 0
                // because no button is held.
                Send(_control, 0x0201, 1, lParam);
                // The press can close the form, as the exit label does, so no release is sent to a
                // disposed control.
                if (!_control.IsDisposed)
                    Send(_control, 0x0202, 0, lParam);
            });
        }

        /// <summary>
        /// Each key as the character message a keyboard sends.
        /// </summary>
        private void Type(TextBox _box, string _keys)
        {
            Do(() =>
            {
                // Each character goes to the box as a typed character, so its key-press filtering
                // applies.
                foreach (char key in _keys)
                    Send(_box, 0x0102, key, 0);
            });
        }

        /// <summary>
        /// Runs the action, answers every message box it shows with the named button, and
        /// returns their texts.
        /// </summary>
        private List<string> Answer(string _button, Action _action)
        {
            // Runs before the action, so the timer reads it when the box opens; it is reset
            // afterwards so later boxes get OK.
            answer = _button;
            Do(_action);
            answer = "OK";
            List<string> texts = shown.ToList();
            shown.Clear();
            return texts;
        }

        /// <summary>
        /// Runs the action with every message box answered, so that none waits; one that no
        /// Answer call expects fails the test in Dispose.
        /// </summary>
        private void Do(Action _action)
        {
            // A Do already running owns the timer, so a nested call just runs its action.
            if (timer != null)
            {
                _action();
                return;
            }
            // A message box is modal and runs its own message loop, and this form timer still
            // ticks inside it, so the box can be answered without the action returning.
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Skips a box that has already been answered but not yet closed, so one box is not
                // recorded twice.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None);
                if (box == null)
                    return;
                shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // Falls back to OK when the box has no button with the requested text.
                box.Controls.OfType<Button>().First(b => b.Text == answer || b.Text == "OK").PerformClick();
            };
            timer.Start();
            try
            {
                _action();
            }
            finally
            {
                // The timer is dropped even if the action throws, so the next Do starts a fresh
                // one.
                timer.Dispose();
                timer = null;
            }
        }
        #endregion
    }
}
