/*
 * Runs a borderless, draggable score sheet for a pub trivia game. Each team has eight round
 * scores, a puzzle score, a list score and up to two joker rounds; teams live in the in-memory
 * teams list and are edited through one shared set of text boxes and check boxes. SaveTeam is the
 * central step: it checks the boxes, then either appends a team through AddNewTeam or copies the
 * boxes onto the matching team through UpdateTeam and UpdateScores, and finally rebuilds the side
 * list. Next, Previous and list clicks save the shown team (unless the name box is empty) before
 * ShowTeamInfo loads another, so moving between teams is also how edits are kept.
 * CalculateTeamTotal doubles joker rounds and adds everything up, and the score screen button
 * sorts teams by stored total into a ShowScores grid that ColorRows and ProcessJokerRounds style
 * by column position. Team lookups mix list positions with the stored TeamNumber, so the two are
 * expected to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ElnoVia
{
    /// <summary>
    /// Teams are held only in memory in the teams list; the exit prompt warns that closing the
    /// sheet loses them.
    /// </summary>
    public class ScoreSheet : Form
    {
        /// <summary>
        /// Win32 GDI call that builds a region from the rectangle's left, top, right and bottom and
        /// the width and height of the ellipse that rounds each corner; the constructor uses it to
        /// clip the borderless form.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        /// <summary>
        /// Sends a window message straight to a window's procedure; used with WM_NCLBUTTONDOWN to
        /// start a window drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Releases the mouse capture that the clicked label took on mouse-down, so the drag that
        /// follows is handled by the system.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the title bar; sent with the message above, the press is handled as a
        /// caption drag that moves the window.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        private System.ComponentModel.IContainer components;


        public ScoreSheet()
        {
            // Creates every control, so it has to run before the lines below touch them.
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            // The region is built from the Width and Height set by the designer code, with corners
            // rounded by a 20 by 20 ellipse; it is set once, so a later resize keeps this outline.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 20, 20));

            txtPP.KeyPress += TxtPP_KeyPress;
            txtTheList.KeyPress += TxtTheList_KeyPress;
            txtRound1.KeyPress += TxtRound1_KeyPress;
            txtRound2.KeyPress += TxtRound2_KeyPress;
            txtRound3.KeyPress += TxtRound3_KeyPress;
            txtRound4.KeyPress += TxtRound4_KeyPress;
            txtRound5.KeyPress += TxtRound5_KeyPress;
            txtRound6.KeyPress += TxtRound6_KeyPress;
            txtRound7.KeyPress += TxtRound7_KeyPress;
            txtRound8.KeyPress += TxtRound8_KeyPress;
        }



        // Lets setup some Friendly Access to variables needed for this form.
        public List<Teams> teams = new List<Teams>();
        /// <summary>
        /// Created with the form and replaced by BtnScoreScreen_Click whenever it has been
        /// disposed, so the field is never null but may hold a disposed window.
        /// </summary>
        private ShowScores scoreScreen = new ShowScores();
        /// <summary>
        /// One generator for the test button's values. A new Random for each value would take the
        /// same seed from the clock, and repeat the values.
        /// </summary>
        private Random randNum = new Random();


        #region Form Methods
        private void ScoreSheet_Load(object sender, EventArgs e)
        {
        }
        #endregion

        // These methods are for moving the Window ONLY if the left button is clicked while the mouse pointer is over one of the labels.
        #region Move Window Methods
        private void Label1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Capture is released first so the label no longer holds the mouse when the
                // caption press is sent.
                ReleaseCapture();
                // Makes Windows treat the press as a click on a title bar, so dragging the label
                // moves the whole borderless form.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

        #region Exit Methods
        private void BtnExit_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Other Window Forms
        public void SetScoreScreenForm(Form frm)
        {
        }
        #endregion

        #region Utility / Helper Methods
        /// <summary>
        /// Rebuilds the side list from scratch in teams order, one entry per team, with the total
        /// recomputed by CalculateTeamTotal rather than read from the stored TotalScore.
        /// </summary>
        private void UpdateTeamsList()
        {
            listTeams.Items.Clear();
            for (int i = 0; i < teams.Count; i++)
            {
                // TeamNumber is used as an index into teams here, so it has to equal the team's
                // position in the list.
                int tempTotal = CalculateTeamTotal(teams[i].TeamNumber);
                // ListTeams_MouseClick takes the name back as the text before the last comma, and
                // ShowTeamInfo selects an entry by this exact text.
                listTeams.Items.Add($"{teams[i].TeamName}, {tempTotal}");
            }
        }

        /// <summary>
        /// Matches names without regard to case, so "Quiz" and "quiz" count as the same team;
        /// GetTeamNumber, by contrast, compares names exactly.
        /// </summary>
        private bool DoesTeamExist(string team)
        {
            for (int i = 0; i < teams.Count; i++)
            {
                if (team.ToLower() == teams[i].TeamName.ToLower())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// For a known team, all score boxes must be filled before moving on. For an unknown name,
        /// SaveTeam runs instead and no navigation happens. An empty name box shows the first team.
        /// </summary>
        private void BtnNextTeam_Click(object sender, EventArgs e)
        {
            if (DoesTeamExist(txtTeamName.Text))
            {
                if (!RoundNumbersCheck())
                {
                    MessageBox.Show("Please make sure all rounds have a numerical value.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (!string.IsNullOrEmpty(txtTeamName.Text))
            {
                // On success SaveTeam has emptied the name box, so the next click with the box
                // still empty shows the first team.
                SaveTeam();
                return;
            }

            // Reached with an empty name box, or with a known team whose score boxes are all
            // filled.
            if (string.IsNullOrEmpty(txtTeamName.Text))
            {
                ClearJokers();
                ShowTeamInfo(0);
                return;
            }

            // Writes the boxes back onto the known team and rebuilds the side list before moving
            // on, so edits are not lost by navigating.
            if (!SaveTeam())
                return;

            // The exact-match lookup succeeds here because UpdateScores has just stored the box
            // text as the team's name.
            int nextTeamNumber = GetTeamNumber(txtTeamName.Text);
            if (nextTeamNumber == -1)//no team yet
                return;

            // ShowTeamInfo wraps Count back to 0: with three teams, leaving team 2 asks for 3 and
            // shows team 0.
            ShowTeamInfo(nextTeamNumber + 1);
        }

        /// <summary>
        /// Unlike Next, checks the score boxes before looking at the name, and saves both new and
        /// known names before stepping back.
        /// </summary>
        private void btnPreviousTeam_Click(object sender, EventArgs e)
        {
            if (!RoundNumbersCheck())
            {
                MessageBox.Show("Please make sure all rounds have a numerical value.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(txtTeamName.Text))
            {
                ClearJokers();
                ShowTeamInfo(0);
                return;
            }

            if (!SaveTeam())
                return;
            ClearJokers();

            // After SaveTeam has added a new team the name box is empty, so this lookup finds
            // nothing, shows its message and returns -1, leaving the form on the blank entry.
            int tempTeamNumber = GetTeamNumber(txtTeamName.Text);

            if (tempTeamNumber == -1)
                return;

            // ShowTeamInfo wraps -1 to the last team: from team 0 of four, this asks for -1 and
            // shows team 3.
            ShowTeamInfo(tempTeamNumber - 1);
        }

        /// <summary>
        /// Returns the stored TeamNumber of the first team whose name matches exactly, case
        /// included. When none matches it shows an error box and returns -1; ShowTeamInfo turns -1
        /// into the last team, while CalculateTeamTotal would throw on it as an index.
        /// </summary>
        public int GetTeamNumber(string _teamName)
        {
            var tempItem = teams.FirstOrDefault(x => x.TeamName == _teamName);

            if (tempItem == null)
            {
                MessageBox.Show("No teams exist, Please type in a Team's information and hit 'Add Team'", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            Console.WriteLine($"TeamNumber found: {tempItem.TeamNumber} for {tempItem.TeamName}");
            return tempItem.TeamNumber;
        }

        /// <summary>
        /// Loads one team into the edit boxes by list position. Only two out-of-range values are
        /// remapped: exactly Count becomes 0 and any negative value becomes the last index; a value
        /// above Count is used as it is.
        /// </summary>
        public void ShowTeamInfo(int _teamNumber)
        {
            // With no teams there is nothing to show and the boxes are left as they are.
            if (teams.Count == 0)
                return;

            // The joker boxes are cleared first because the code below only ever ticks boxes and
            // never unticks them.
            ClearJokers();

            if (_teamNumber == teams.Count)
                _teamNumber = 0;

            if (_teamNumber < 0)
                _teamNumber = (teams.Count - 1);

            Console.WriteLine($"Total team count: {teams.Count} and trying to show {_teamNumber}");

            Console.WriteLine($"displaying {teams[_teamNumber].TeamName}");
            // TxtTeamName_TextChanged resets the boxes only when the new text is empty, so a named
            // team's scores written below are kept.
            txtTeamName.Text = teams[_teamNumber].TeamName;
            txtPP.Text = teams[_teamNumber].PuzzleScore.ToString();
            txtTheList.Text = teams[_teamNumber].TheListScore.ToString();

            txtRound1.Text = teams[_teamNumber].RoundOne.ToString();
            txtRound2.Text = teams[_teamNumber].RoundTwo.ToString();
            txtRound3.Text = teams[_teamNumber].RoundThree.ToString();
            txtRound4.Text = teams[_teamNumber].RoundFour.ToString();
            txtRound5.Text = teams[_teamNumber].RoundFive.ToString();
            txtRound6.Text = teams[_teamNumber].RoundSix.ToString();
            txtRound7.Text = teams[_teamNumber].RoundSeven.ToString();
            txtRound8.Text = teams[_teamNumber].RoundEight.ToString();

            // A joker value of n ticks the box for round n, and 0 or any value outside 2 to 8
            // ticks nothing. Ticking fires the check-box handlers, which accept it because at most
            // two boxes end up ticked.
            if (teams[_teamNumber].JokerRound1 == 2)
                jokerRound2.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 3)
                jokerRound3.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 4)
                jokerRound4.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 5)
                jokerRound5.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 6)
                jokerRound6.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 7)
                jokerRound7.Checked = true;
            if (teams[_teamNumber].JokerRound1 == 8)
                jokerRound8.Checked = true;

            // The second joker is applied the same way; if it equals the first, only one box ends
            // up ticked.
            if (teams[_teamNumber].JokerRound2 == 2)
                jokerRound2.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 3)
                jokerRound3.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 4)
                jokerRound4.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 5)
                jokerRound5.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 6)
                jokerRound6.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 7)
                jokerRound7.Checked = true;
            if (teams[_teamNumber].JokerRound2 == 8)
                jokerRound8.Checked = true;

            // Shows the stored TotalScore, which in this class is set only by UpdateScores, not a
            // fresh calculation.
            txtTotal.Text = teams[_teamNumber].TotalScore.ToString();

            // Selection is by exact text, so the entry is found only while the stored total equals
            // the total UpdateTeamsList computed for it.
            listTeams.SelectedItem = $"{teams[_teamNumber].TeamName}, {txtTotal.Text}";
        }

        /// <summary>
        /// Sums the eight rounds, the puzzle score and the list score of the team at this list
        /// index, doubling the round named by each joker field. Round 1 is never doubled because
        /// only values 2 to 8 are matched. Example: every round 5, puzzle 3, list 4, jokers 2 and 6
        /// gives 5+10+5+5+5+10+5+5 = 50, plus 7, for 57.
        /// </summary>
        private int CalculateTeamTotal(int _teamNumber)
        {
            int round1 = teams[_teamNumber].RoundOne;
            int round2 = teams[_teamNumber].RoundTwo;
            int round3 = teams[_teamNumber].RoundThree;
            int round4 = teams[_teamNumber].RoundFour;
            int round5 = teams[_teamNumber].RoundFive;
            int round6 = teams[_teamNumber].RoundSix;
            int round7 = teams[_teamNumber].RoundSeven;
            int round8 = teams[_teamNumber].RoundEight;
            int pp = teams[_teamNumber].PuzzleScore;
            int theList = teams[_teamNumber].TheListScore;

            if (teams[_teamNumber].JokerRound1 == 2)
                round2 *= 2;
            if (teams[_teamNumber].JokerRound1 == 3)
                round3 *= 2;
            if (teams[_teamNumber].JokerRound1 == 4)
                round4 *= 2;
            if (teams[_teamNumber].JokerRound1 == 5)
                round5 *= 2;
            if (teams[_teamNumber].JokerRound1 == 6)
                round6 *= 2;
            if (teams[_teamNumber].JokerRound1 == 7)
                round7 *= 2;
            if (teams[_teamNumber].JokerRound1 == 8)
                round8 *= 2;

            // The second joker doubles on its own, so if both fields name the same round that
            // round counts four times.
            if (teams[_teamNumber].JokerRound2 == 2)
                round2 *= 2;
            if (teams[_teamNumber].JokerRound2 == 3)
                round3 *= 2;
            if (teams[_teamNumber].JokerRound2 == 4)
                round4 *= 2;
            if (teams[_teamNumber].JokerRound2 == 5)
                round5 *= 2;
            if (teams[_teamNumber].JokerRound2 == 6)
                round6 *= 2;
            if (teams[_teamNumber].JokerRound2 == 7)
                round7 *= 2;
            if (teams[_teamNumber].JokerRound2 == 8)
                round8 *= 2;

            return (round1 + round2 + round3 + round4 + round5 + round6 + round7 + round8 + pp + theList);
                       
        }

        /// <summary>
        /// Appends a team built from the name box and the ticked joker boxes. The score boxes are
        /// not read, so a new team starts with every score at zero, and TotalScore is not set here.
        /// </summary>
        private void AddNewTeam()
        {
            // Does nothing when any box is empty; SaveTeam has already checked the same eleven
            // boxes, so when called from there this test passes.
            if (TeamCheck())
            {
                // The counter starts at 1 and rises with each pick, so the first block of tests
                // can pick only while it is 1 and the second only while it is 2. The lowest ticked
                // box becomes the first joker and the next lowest the second: with boxes 3 and 7
                // ticked this gives 3 and 7, and with only box 5 ticked the second stays 0.
                int numberOfJokersUsed = 1;
                int jokerRoundOne = 0;
                int jokerRoundTwo = 0;

                if (jokerRound2.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 2;
                    numberOfJokersUsed++;
                }
                if (jokerRound3.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 3;
                    numberOfJokersUsed++;
                }
                if (jokerRound4.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 4;
                    numberOfJokersUsed++;
                }
                if (jokerRound5.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 5;
                    numberOfJokersUsed++;
                }
                if (jokerRound6.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 6;
                    numberOfJokersUsed++;
                }
                if (jokerRound7.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 7;
                    numberOfJokersUsed++;
                }
                if (jokerRound8.Checked == true && numberOfJokersUsed == 1)
                {
                    jokerRoundOne = 8;
                    numberOfJokersUsed++;
                }

                // The extra test keeps the box already chosen as the first joker from being chosen
                // again.
                if (jokerRound2.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 2)
                {
                    jokerRoundTwo = 2;
                    numberOfJokersUsed++;
                }
                if (jokerRound3.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 3)
                {
                    jokerRoundTwo = 3;
                    numberOfJokersUsed++;
                }
                if (jokerRound4.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 4)
                {
                    jokerRoundTwo = 4;
                    numberOfJokersUsed++;
                }
                if (jokerRound5.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 5)
                {
                    jokerRoundTwo = 5;
                    numberOfJokersUsed++;
                }
                if (jokerRound6.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 6)
                {
                    jokerRoundTwo = 6;
                    numberOfJokersUsed++;
                }
                if (jokerRound7.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 7)
                {
                    jokerRoundTwo = 7;
                    numberOfJokersUsed++;
                }
                if (jokerRound8.Checked == true && numberOfJokersUsed == 2 && jokerRoundOne != 8)
                {
                    jokerRoundTwo = 8;
                    numberOfJokersUsed++;
                }

                // TeamNumber is the count before the add, which is the new team's index; the name
                // has its surrounding spaces trimmed.
                Teams tmpTeam = new Teams
                {
                    TeamNumber = teams.Count,
                    TeamName = txtTeamName.Text.Trim(),
                    PuzzleScore = 0,
                    TheListScore = 0,
                    RoundOne = 0,
                    RoundTwo = 0,
                    RoundThree = 0,
                    RoundFour = 0,
                    RoundFive = 0,
                    RoundSix = 0,
                    RoundSeven = 0,
                    RoundEight = 0,
                    JokerRound1 = jokerRoundOne,
                    JokerRound2 = jokerRoundTwo
                };

                teams.Add(tmpTeam);
            }
        }

        /// <summary>
        /// Returns true only when the name box and all ten score boxes hold some text; whether that
        /// text is a number is not checked.
        /// </summary>
        public bool TeamCheck()
        {
            bool errorsFound = true;

            if (string.IsNullOrEmpty(txtTeamName.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtPP.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtTheList.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound1.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound2.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound3.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound4.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound5.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound6.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound7.Text))
                errorsFound = false;

            if (string.IsNullOrEmpty(txtRound8.Text))
                errorsFound = false;

            return errorsFound;
        }

        /// <summary>
        /// Finds teams by name without regard to case and hands each match's stored name to
        /// UpdateScores, which looks the team up again by exact name. If several stored names
        /// differ only in case, each of those teams is updated from the same boxes.
        /// </summary>
        public void UpdateTeam()
        {
            for (int i = 0; i < teams.Count; i++)
            {
                if (teams[i].TeamName.ToLower() == txtTeamName.Text.ToLower())
                    UpdateScores(teams[i].TeamName);
            }
            
        }

        /// <summary>
        /// Copies every box onto the first team whose name equals _teamName exactly, then
        /// recomputes its joker fields and stored total. The name is overwritten with the box text,
        /// so a change of case typed in the box is kept.
        /// </summary>
        public void UpdateScores(string _teamName)
        { 
            var item = teams.FirstOrDefault(x => x.TeamName == _teamName);
            if (item !=null)
            {
                item.TeamName = txtTeamName.Text;
                // Convert.ToInt32 throws a FormatException for text that is not an integer; the
                // key filters let only digits and backspace through typed input, and MaxLength 2
                // keeps typed values between 0 and 99.
                item.PuzzleScore = Convert.ToInt32(txtPP.Text);
                item.TheListScore = Convert.ToInt32(txtTheList.Text);
                item.RoundOne = Convert.ToInt32(txtRound1.Text);
                item.RoundTwo = Convert.ToInt32(txtRound2.Text);
                item.RoundThree = Convert.ToInt32(txtRound3.Text);
                item.RoundFour = Convert.ToInt32(txtRound4.Text);
                item.RoundFive = Convert.ToInt32(txtRound5.Text);
                item.RoundSix = Convert.ToInt32(txtRound6.Text);
                item.RoundSeven = Convert.ToInt32(txtRound7.Text);
                item.RoundEight = Convert.ToInt32(txtRound8.Text);
                

                

                // Same first/second scan as AddNewTeam. Both joker fields are reset first, so with
                // no box ticked the team has no jokers.
                int numberOfJokersUsed = 1;
                item.JokerRound1 = 0;
                item.JokerRound2 = 0;

                if (jokerRound2.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 2;
                    numberOfJokersUsed++;
                }
                if (jokerRound3.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 3;
                    numberOfJokersUsed++;
                }
                if (jokerRound4.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 4;
                    numberOfJokersUsed++;
                }
                if (jokerRound5.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 5;
                    numberOfJokersUsed++;
                }
                if (jokerRound6.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 6;
                    numberOfJokersUsed++;
                }
                if (jokerRound7.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 7;
                    numberOfJokersUsed++;
                }
                if (jokerRound8.Checked == true && numberOfJokersUsed == 1)
                {
                    item.JokerRound1 = 8;
                    numberOfJokersUsed++;
                }

                if (jokerRound2.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 2)
                {
                    item.JokerRound2 = 2;
                    numberOfJokersUsed++;
                }
                if (jokerRound3.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 3)
                {
                    item.JokerRound2 = 3;
                    numberOfJokersUsed++;
                }
                if (jokerRound4.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 4)
                {
                    item.JokerRound2 = 4;
                    numberOfJokersUsed++;
                }
                if (jokerRound5.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 5)
                {
                    item.JokerRound2 = 5;
                    numberOfJokersUsed++;
                }
                if (jokerRound6.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 6)
                {
                    item.JokerRound2 = 6;
                    numberOfJokersUsed++;
                }
                if (jokerRound7.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 7)
                {
                    item.JokerRound2 = 7;
                    numberOfJokersUsed++;
                }
                if (jokerRound8.Checked == true && numberOfJokersUsed == 2 && item.JokerRound1 != 8)
                {
                    item.JokerRound2 = 8;
                    numberOfJokersUsed++;
                }

                // The total is computed after the joker fields above are written, and the team is
                // looked up by the name it now holds.
                item.TotalScore = CalculateTeamTotal(GetTeamNumber(item.TeamName));
                Console.WriteLine($"JR1: {item.JokerRound1} JR2: {item.JokerRound2} for {item.TeamName}");
            }
        }

        /// <summary>
        /// Unticking fires each box's CheckedChanged handler, which acts only on a ticked box, so
        /// no message appears.
        /// </summary>
        private void ClearJokers()
        {
            jokerRound2.Checked = false;
            jokerRound3.Checked = false;
            jokerRound4.Checked = false;
            jokerRound5.Checked = false;
            jokerRound6.Checked = false;
            jokerRound7.Checked = false;
            jokerRound8.Checked = false;
        }

        /// <summary>
        /// Resets every score box and the total to "0" rather than to empty text, so
        /// RoundNumbersCheck passes for a fresh team.
        /// </summary>
        private void ClearScores()
        {
            txtRound1.Text = "0";
            txtRound2.Text = "0";
            txtRound3.Text = "0";
            txtRound4.Text = "0";
            txtRound5.Text = "0";
            txtRound6.Text = "0";
            txtRound7.Text = "0";
            txtRound8.Text = "0";
            txtPP.Text = "0";
            txtTheList.Text = "0";
            txtTotal.Text = "0";
        }

        /// <summary>
        /// This is the "Add Team" button; the result of SaveTeam is not used because SaveTeam shows
        /// its own error messages.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveTeam();
        }

        /// <summary>
        /// True when all ten score boxes hold some text; the name box is not checked, and the text
        /// is not checked to be a number.
        /// </summary>
        private bool RoundNumbersCheck()
        {
            bool noErrors = true;            
            
            if (string.IsNullOrEmpty(txtPP.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtTheList.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound1.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound2.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound3.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound4.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound5.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound6.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound7.Text))
                noErrors = false;

            if (string.IsNullOrEmpty(txtRound8.Text))
                noErrors = false;

            return noErrors;
        }

        /// <summary>
        /// Adds or updates the team named in the box. Exactly two jokers are required unless "Don't
        /// use Joker Rounds" is ticked, and every score box must hold a number. Returns false when
        /// the team is refused.
        /// </summary>
        private bool SaveTeam()
        {
            bool teamNameExists = false;


            if (string.IsNullOrEmpty(txtTeamName.Text))
            {
                MessageBox.Show("You need to input a Team Name", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Fewer than two ticked boxes is refused; a third cannot stay ticked because each
            // joker box unticks itself in that case. Ticked boxes count here even while hidden.
            if (CountJokerRounds() < 2 && !noJokersCheckBox.Checked)
            {
                MessageBox.Show("You need to select 2 Joker Rounds", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!RoundNumbersCheck())
            {
                MessageBox.Show("Please make sure all rounds have a numerical value.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Without joker rounds, the hidden boxes that are still ticked are not saved.
            if (noJokersCheckBox.Checked)
                ClearJokers();

            // The existence test ignores case, so typing "quiz" while "Quiz" exists updates that
            // team and renames it to "quiz".
            for (int i = 0; i < teams.Count; i++)
            {
                if (teams[i].TeamName.ToLower() == txtTeamName.Text.ToLower())
                    teamNameExists = true;
            }

            if (teamNameExists == false)
            {
                AddNewTeam();
                // Emptying the name box fires TxtTeamName_TextChanged, which resets the score
                // boxes and jokers for the next entry.
                txtTeamName.Text = "";
                ClearJokers();               
            }
            else
            {                
                UpdateTeam();
            }
            // The list is rebuilt on both paths so a new or changed total shows at once.
            UpdateTeamsList();
            return true;
        }

        /// <summary>
        /// Adds a team named "testing" with random scores. Its TeamNumber is the list count, as in
        /// AddNewTeam.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Teams tmpTeam = new Teams
            {
                TeamNumber = teams.Count,
                TeamName = "testing",
                PuzzleScore = RandomNumbers(),
                TheListScore = RandomNumbers(),
                RoundOne = RandomNumbers(),
                RoundTwo = RandomNumbers(),
                RoundThree = RandomNumbers(),
                RoundFour = RandomNumbers(),
                RoundFive = RandomNumbers(),
                RoundSix = RandomNumbers(),
                RoundSeven = RandomNumbers(),
                RoundEight = RandomNumbers(),
                JokerRound1 = RandomJokers(),
                JokerRound2 = RandomJokers()
            };

            // The side list is not rebuilt here and TotalScore is not set, so the team appears in
            // the list only at the next UpdateTeamsList call.
            teams.Add(tmpTeam);
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so this gives rounds 2 to 7; two calls may return
        /// the same round.
        /// </summary>
        private int RandomJokers()
        {
            Console.WriteLine("Generating joker");
            return randNum.Next(2, 8);
        }

        /// <summary>
        /// Gives 1 to 9, as the upper bound 10 is excluded.
        /// </summary>
        private int RandomNumbers()
        {
            Console.WriteLine("Generting round");
            return randNum.Next(1, 10);
        }    
        
        /// <summary>
        /// Counts ticked joker boxes, hidden or not; the check-box handlers below keep the count at
        /// no more than two once a change has been handled.
        /// </summary>
        private int CountJokerRounds()
        {
            int numberOfJokerRounds = 0;
            if (jokerRound2.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound3.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound4.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound5.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound6.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound7.Checked == true)
                numberOfJokerRounds += 1;

            if (jokerRound8.Checked == true)
                numberOfJokerRounds += 1;

            return numberOfJokerRounds;
        }
        #endregion

        #region CheckedChanged Event Handlers for Checkboxes
        /// <summary>
        /// Runs on every tick and untick. When ticking this box makes three, it shows a message and
        /// unticks the box; that untick fires this handler again, which then does nothing because
        /// the box is no longer ticked.
        /// </summary>
        private void JokerRound2_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound2.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound2.Checked = false;
                return;
            }
        }

        /// <summary>
        /// Same limit of two as for round 2, applied to the round 3 box.
        /// </summary>
        private void JokerRound3_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound3.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound3.Checked = false;
                return;
            }
        }

        private void JokerRound4_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound4.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound4.Checked = false;
                return;
            }
        }

        private void JokerRound5_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound5.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound5.Checked = false;
                return;
            }
        }

        /// <summary>
        /// Same limit of two, applied to the round 6 box.
        /// </summary>
        private void JokerRound6_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound6.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound6.Checked = false;
                return;
            }
        }

        private void JokerRound7_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound7.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound7.Checked = false;
                return;
            }
        }

        private void JokerRound8_CheckedChanged(object sender, EventArgs e)
        {
            if (CountJokerRounds() > 2 && jokerRound8.Checked == true)
            {
                MessageBox.Show("You cannot select more than 2 Joker Rounds.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                jokerRound8.Checked = false;
                return;
            }
        }
        #endregion

        #region Listbox Event Handlers
        private void ListTeams_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ListTeams_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Saves the team being edited, then shows the clicked team. The clicked entry's text is
        /// read first, because SaveTeam clears and rebuilds the list; the entry is reselected by
        /// that text at the end.
        /// </summary>
        private void ListTeams_MouseClick(object sender, MouseEventArgs e)
        {
            var teamNameAndTotal = listTeams.SelectedItem?.ToString();

            // Only a known team is held to filled score boxes here; a new name goes on to
            // SaveTeam, which does its own checks.
            if (DoesTeamExist(txtTeamName.Text) && !RoundNumbersCheck())
            {
                MessageBox.Show("Please make sure all rounds have a numerical value.", "GALVIVIO Pub Trivia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With an empty name box nothing is saved and the team at the clicked position is
            // shown; SelectedIndex is -1 when nothing is selected, so Math.Max falls back to the
            // first team.
            if (string.IsNullOrEmpty(txtTeamName.Text))
            {
                ClearJokers();
                ShowTeamInfo(Math.Max(listTeams.SelectedIndex, 0));
                return;
            }

            if (!SaveTeam())
                return;

            // IndexFromPoint confirms the click landed on an entry rather than on the empty area
            // below the entries.
            if (listTeams.IndexFromPoint(e.Location) != ListBox.NoMatches && teamNameAndTotal != null)
            {
                // The team name is the text before the last comma of "Name, total", so a name may
                // hold a comma.
                string teamName = teamNameAndTotal.Remove(teamNameAndTotal.LastIndexOf(','));
                Console.WriteLine("Clicked " + teamNameAndTotal);
                Console.WriteLine("Showing: " + teamName);
                var num = GetTeamNumber(teamName);
                ShowTeamInfo(num);

            }
            // Reselects the clicked entry by its text, which matches only if the rebuilt list
            // still holds an entry with that exact text.
            listTeams.SelectedItem = teamNameAndTotal;
        }
        #endregion

        #region KeyPress Event Handlers for textboxes
        /// <summary>
        /// Marking a key handled drops it, so only characters that char.IsDigit accepts and
        /// backspace reach the box; IsDigit also accepts decimal digits from other scripts.
        /// </summary>
        private void TxtPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        /// <summary>
        /// Same digit-and-backspace filter as TxtPP_KeyPress, for the round 1 box.
        /// </summary>
        private void TxtRound1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        /// <summary>
        /// Same digit-and-backspace filter, for the list score box.
        /// </summary>
        private void TxtTheList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound6_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound7_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        private void TxtRound8_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }
        #endregion

        #region Click Event Handlers for Buttons
        /// <summary>
        /// Removes every team whose name matches the box without regard to case, rebuilds the list,
        /// and then runs BtnNextTeam_Click through PerformClick with the name box unchanged.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTeamName.Text))
            {
                // GetTeamNumber inside this log line still does its full lookup, so an exact-name
                // miss shows its error box before the removal.
                Console.WriteLine($"Attempting to delete: {txtTeamName.Text} team# {GetTeamNumber(txtTeamName.Text)} list count: {teams.Count}");
                teams.RemoveAll(r => r.TeamName.ToUpper() == txtTeamName.Text.ToUpper());

                Console.WriteLine($"removed? list count: {teams.Count}");

                UpdateTeamsList();
                btnNextTeam.PerformClick();
            }
        }

        /// <summary>
        /// Fires on every change of the name box, including SaveTeam emptying it; only an empty box
        /// resets jokers and scores to zero.
        /// </summary>
        private void TxtTeamName_TextChanged(object sender, EventArgs e)
        {
            if (txtTeamName.Text == "" || txtTeamName.Text == null)
            {
                ClearJokers();
                ClearScores();
            }
        }

        /// <summary>
        /// The button's own text holds the show or hide state: text containing "Show" means the
        /// screen is closed. Hiding disposes the window, so the next show builds a new ShowScores
        /// and fills it again.
        /// </summary>
        private void BtnScoreScreen_Click(object sender, EventArgs e)
        {
            if (btnScoreScreen.Text.Contains("Show"))
            {
                // With no teams the screen stays closed and the button text is not changed.
                if (teams.Count <= 0)
                    return;

                if (scoreScreen == null || scoreScreen.IsDisposed == true)
                    scoreScreen = new ShowScores();
                scoreScreen.Show();
                scoreScreen.BringToFront();
                scoreScreen.MoveThisWindow();
                scoreScreen.AdjustAdvertisement();
                PopulateScreenData(teams);

                btnScoreScreen.Text = "Hide Score Screen";
            }
            else
            {   
                scoreScreen.Dispose();
                btnScoreScreen.Text = "Show Scores on Screen";
            }
        }

        /// <summary>
        /// Adds one grid row per team, highest stored TotalScore first, numbering places 1, 2, 3 in
        /// row order. Columns run place, name, puzzle, rounds 1 to 4, list, rounds 5 to 8, total,
        /// so indexes 0 to 12; ColorRows and ProcessJokerRounds style cells by these indexes. Round
        /// cells show raw scores, and joker doubling appears only in the total.
        /// </summary>
        public void PopulateScreenData(List<Teams> teamsList)
        {
            // OrderByDescending sorts into a new list and keeps equal totals in their entry order,
            // so tied teams still get different places.
            List<Teams> tempTeams = teamsList.OrderByDescending(order => order.TotalScore).ToList();
            int position = 0;

            for (int i = 0; i < tempTeams.Count; i++)
            {
                scoreScreen.topThreeGridView.Rows.Add(
                     position + 1,
                     tempTeams[i].TeamName,
                     tempTeams[i].PuzzleScore,
                     tempTeams[i].RoundOne,
                     tempTeams[i].RoundTwo,
                     tempTeams[i].RoundThree,
                     tempTeams[i].RoundFour,
                     tempTeams[i].TheListScore,
                     tempTeams[i].RoundFive,
                     tempTeams[i].RoundSix,
                     tempTeams[i].RoundSeven,
                     tempTeams[i].RoundEight,
                     tempTeams[i].TotalScore
                );
                position++;
            }

            // Clearing the selection and current cell leaves no cell highlighted, so the colours
            // set next are what shows.
            scoreScreen.topThreeGridView.ClearSelection();
            scoreScreen.topThreeGridView.CurrentCell = null;
            ColorRows();
            // Gets the unsorted list; rows are matched to teams by name, so order does not matter.
            ProcessJokerRounds(teamsList);
        }

        /// <summary>
        /// Styles the grid by row position, which is rank after PopulateScreenData. The top three
        /// rows get a large Tahoma name cell on red, blue and green with white text; later rows get
        /// the whole row in a font 10 points smaller. Every total cell, index 12, is dim gray.
        /// </summary>
        private void ColorRows()
        {
            // Orange text on black is the grid-wide default; the cell styles set below override it
            // cell by cell.
            scoreScreen.topThreeGridView.RowsDefaultCellStyle.ForeColor = Color.Orange;
            scoreScreen.topThreeGridView.DefaultCellStyle.BackColor = Color.Black;
            // The size comes from application settings; Font rejects a size that is not positive,
            // so with more than three rows the setting has to exceed 10.
            var tempFontSize = Properties.Settings.Default.FontSize;
            int count = 0;

            for (int i = 0; i < scoreScreen.topThreeGridView.Rows.Count; i++)
            {
                // count always equals i, so this branch covers rows 0, 1 and 2.
                if (count < 3)
                {
                    scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.Font = new Font("Tahoma", tempFontSize);
                    if (count == 0)
                        scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.BackColor = Color.Red;
                    if (count == 1)
                        scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.BackColor = Color.Blue;
                    if (count == 2)
                        scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.BackColor = Color.Green;
                    scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.ForeColor = Color.White;
                    count++;
                }
                else
                {
                    scoreScreen.topThreeGridView.Rows[i].DefaultCellStyle.Font = new Font("Tahoma", tempFontSize - 10);
                    count++;
                }
                scoreScreen.topThreeGridView.Rows[i].Cells[12].Style.BackColor = Color.DimGray;
                // This runs after the centre alignment set above, so every name cell ends up
                // left-aligned; cell styles also take priority over the row default set after the
                // loop.
                scoreScreen.topThreeGridView.Rows[i].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            scoreScreen.topThreeGridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Shades the cells of each team's joker rounds dark blue, matching grid rows to teams by
        /// the exact name in cell 1. If two teams share a name, both teams' jokers are shaded on
        /// each of their rows.
        /// </summary>
        public void ProcessJokerRounds(List<Teams> teamList)
        {
            for (int i = 0; i < scoreScreen.topThreeGridView.Rows.Count; i++)
            {
                string tempTeamName = scoreScreen.topThreeGridView.Rows[i].Cells[1].Value.ToString();

                for (int j = 0; j < teamList.Count; j++)
                {
                    if (tempTeamName == teamList[j].TeamName)
                    {
                        int tempJR1 = teamList[j].JokerRound1;
                        int tempJR2 = teamList[j].JokerRound2;
                        Console.WriteLine($"Printed jokers: {teamList[j].JokerRound1}, {teamList[j].JokerRound2} for {teamList[j].TeamName}");
                        // Round n maps to cell n+2 for rounds 2 to 4 and to cell n+3 for rounds 5
                        // to 8, because cell 7 holds the list score between rounds 4 and 5; a
                        // joker on round 5 shades cell 8.
                        if (tempJR1 == 2)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[4].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 3)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[5].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 4)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[6].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 5)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[8].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 6)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[9].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 7)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[10].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR1 == 8)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[11].Style.BackColor = Color.DarkBlue;
                        }


                        // The second joker uses the same mapping; shading a cell already shaded by
                        // the first joker changes nothing.
                        if (tempJR2 == 2)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[4].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 3)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[5].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 4)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[6].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 5)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[8].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 6)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[9].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 7)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[10].Style.BackColor = Color.DarkBlue;
                        }
                        if (tempJR2 == 8)
                        {
                            scoreScreen.topThreeGridView.Rows[i].Cells[11].Style.BackColor = Color.DarkBlue;
                        }
                    }
                }
            }
        }
        #endregion

        #region Exit Event Handler
        /// <summary>
        /// The "X" label closes the sheet after a Yes/No prompt. Yes disposes this form and then
        /// the score screen if it is still open; No returns with nothing changed.
        /// </summary>
        private void Label20_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to exit?\n\nExiting will delete all team names and scores!", "GALVIVIO Pub Trivia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Dispose();
            }
            else
            {
                return;
            }
            if (!scoreScreen.IsDisposed)
                scoreScreen.Dispose();
        }
        #endregion
        #region Joker Rounds Control
        /// <summary>
        /// Hiding the joker boxes keeps their checked state. While this box is ticked, SaveTeam
        /// skips the two-joker rule and saves the team with no jokers.
        /// </summary>
        private void NoJokersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (noJokersCheckBox.Checked)
                DisableJokerRounds();
            else if (!noJokersCheckBox.Checked)
                EnableJokerRounds();
                
        }

        /// <summary>
        /// Shows the seven joker boxes with their label and blue strip; only visibility changes,
        /// not the Checked state.
        /// </summary>
        private void EnableJokerRounds()
        {
            jokerRound2.Visible = true;
            jokerRound3.Visible = true;
            jokerRound4.Visible = true;
            jokerRound5.Visible = true;
            jokerRound5.Visible = true;
            jokerRound6.Visible = true;
            jokerRound7.Visible = true;
            jokerRound8.Visible = true;
            lblJoker.Visible = true;
            lblJokerBlueStrip.Visible = true;
        }

        /// <summary>
        /// Hides the same controls; ticked boxes stay ticked and still count in CountJokerRounds.
        /// </summary>
        private void DisableJokerRounds()
        {
            jokerRound2.Visible = false;
            jokerRound3.Visible = false;
            jokerRound4.Visible = false;
            jokerRound5.Visible = false;
            jokerRound5.Visible = false;
            jokerRound6.Visible = false;
            jokerRound7.Visible = false;
            jokerRound8.Visible = false;
            lblJoker.Visible = false;
            lblJokerBlueStrip.Visible = false;
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Disposing components also disposes notifyIcon1, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. Each score box starts at "0", takes at most two
        /// characters and gets its digit filter; txtTotal is read-only; label1's mouse-down drags
        /// the form, label20 is the close button, and the Del button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScoreSheet));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTeamName = new System.Windows.Forms.TextBox();
            this.txtPP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnScoreScreen = new System.Windows.Forms.Button();
            this.btnNextTeam = new System.Windows.Forms.Button();
            this.btnPreviousTeam = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRound1 = new System.Windows.Forms.TextBox();
            this.txtRound2 = new System.Windows.Forms.TextBox();
            this.txtRound3 = new System.Windows.Forms.TextBox();
            this.txtRound4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTheList = new System.Windows.Forms.TextBox();
            this.txtRound8 = new System.Windows.Forms.TextBox();
            this.txtRound7 = new System.Windows.Forms.TextBox();
            this.txtRound6 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRound5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lblJoker = new System.Windows.Forms.Label();
            this.jokerRound2 = new System.Windows.Forms.CheckBox();
            this.jokerRound3 = new System.Windows.Forms.CheckBox();
            this.jokerRound4 = new System.Windows.Forms.CheckBox();
            this.jokerRound5 = new System.Windows.Forms.CheckBox();
            this.jokerRound6 = new System.Windows.Forms.CheckBox();
            this.jokerRound7 = new System.Windows.Forms.CheckBox();
            this.jokerRound8 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.listTeams = new System.Windows.Forms.ListBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lblJokerBlueStrip = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.noJokersCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label1.Font = new System.Drawing.Font("Consolas", 18F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-3, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(898, 43);
            this.label1.TabIndex = 0;
            this.label1.Text = "GALVIVIO Pub Trivia Team Sheet";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label2.Location = new System.Drawing.Point(-3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(898, 292);
            this.label2.TabIndex = 1;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Font = new System.Drawing.Font("Consolas", 15.75F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(194, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "Team Name:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTeamName
            // 
            this.txtTeamName.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtTeamName.Location = new System.Drawing.Point(209, 80);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(464, 39);
            this.txtTeamName.TabIndex = 3;
            this.txtTeamName.TextChanged += new System.EventHandler(this.TxtTeamName_TextChanged);
            // 
            // txtPP
            // 
            this.txtPP.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtPP.Location = new System.Drawing.Point(178, 174);
            this.txtPP.MaxLength = 2;
            this.txtPP.Name = "txtPP";
            this.txtPP.Size = new System.Drawing.Size(46, 39);
            this.txtPP.TabIndex = 10;
            this.txtPP.Text = "0";
            this.txtPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPP_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Location = new System.Drawing.Point(12, 434);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(858, 127);
            this.label4.TabIndex = 5;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnScoreScreen
            // 
            this.btnScoreScreen.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnScoreScreen.Location = new System.Drawing.Point(730, 248);
            this.btnScoreScreen.Name = "btnScoreScreen";
            this.btnScoreScreen.Size = new System.Drawing.Size(140, 52);
            this.btnScoreScreen.TabIndex = 6;
            this.btnScoreScreen.Text = "Show Scores on Screen";
            this.btnScoreScreen.UseVisualStyleBackColor = true;
            this.btnScoreScreen.Click += new System.EventHandler(this.BtnScoreScreen_Click);
            // 
            // btnNextTeam
            // 
            this.btnNextTeam.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btnNextTeam.Location = new System.Drawing.Point(458, 248);
            this.btnNextTeam.Name = "btnNextTeam";
            this.btnNextTeam.Size = new System.Drawing.Size(215, 52);
            this.btnNextTeam.TabIndex = 7;
            this.btnNextTeam.Text = "Next Team >";
            this.btnNextTeam.UseVisualStyleBackColor = true;
            this.btnNextTeam.Click += new System.EventHandler(this.BtnNextTeam_Click);
            // 
            // btnPreviousTeam
            // 
            this.btnPreviousTeam.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btnPreviousTeam.Location = new System.Drawing.Point(209, 248);
            this.btnPreviousTeam.Name = "btnPreviousTeam";
            this.btnPreviousTeam.Size = new System.Drawing.Size(215, 52);
            this.btnPreviousTeam.TabIndex = 8;
            this.btnPreviousTeam.Text = "< Previous Team";
            this.btnPreviousTeam.UseVisualStyleBackColor = true;
            this.btnPreviousTeam.Click += new System.EventHandler(this.btnPreviousTeam_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(166, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 45);
            this.label5.TabIndex = 10;
            this.label5.Text = "PONDEROUS PUZZLE";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(249, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 27);
            this.label6.TabIndex = 12;
            this.label6.Text = "ROUNDS";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRound1
            // 
            this.txtRound1.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound1.Location = new System.Drawing.Point(252, 174);
            this.txtRound1.MaxLength = 2;
            this.txtRound1.Name = "txtRound1";
            this.txtRound1.Size = new System.Drawing.Size(46, 39);
            this.txtRound1.TabIndex = 11;
            this.txtRound1.Text = "0";
            this.txtRound1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound1_KeyPress);
            // 
            // txtRound2
            // 
            this.txtRound2.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound2.Location = new System.Drawing.Point(304, 174);
            this.txtRound2.MaxLength = 2;
            this.txtRound2.Name = "txtRound2";
            this.txtRound2.Size = new System.Drawing.Size(46, 39);
            this.txtRound2.TabIndex = 13;
            this.txtRound2.Text = "0";
            this.txtRound2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound2_KeyPress);
            // 
            // txtRound3
            // 
            this.txtRound3.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound3.Location = new System.Drawing.Point(356, 174);
            this.txtRound3.MaxLength = 2;
            this.txtRound3.Name = "txtRound3";
            this.txtRound3.Size = new System.Drawing.Size(46, 39);
            this.txtRound3.TabIndex = 14;
            this.txtRound3.Text = "0";
            this.txtRound3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound3_KeyPress);
            // 
            // txtRound4
            // 
            this.txtRound4.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound4.Location = new System.Drawing.Point(408, 174);
            this.txtRound4.MaxLength = 2;
            this.txtRound4.Name = "txtRound4";
            this.txtRound4.Size = new System.Drawing.Size(46, 39);
            this.txtRound4.TabIndex = 15;
            this.txtRound4.Text = "0";
            this.txtRound4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound4_KeyPress);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(474, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 45);
            this.label7.TabIndex = 17;
            this.label7.Text = "THE LIST";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTheList
            // 
            this.txtTheList.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtTheList.Location = new System.Drawing.Point(480, 174);
            this.txtTheList.MaxLength = 2;
            this.txtTheList.Name = "txtTheList";
            this.txtTheList.Size = new System.Drawing.Size(46, 39);
            this.txtTheList.TabIndex = 16;
            this.txtTheList.Text = "0";
            this.txtTheList.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTheList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTheList_KeyPress);
            // 
            // txtRound8
            // 
            this.txtRound8.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound8.Location = new System.Drawing.Point(706, 174);
            this.txtRound8.MaxLength = 2;
            this.txtRound8.Name = "txtRound8";
            this.txtRound8.Size = new System.Drawing.Size(46, 39);
            this.txtRound8.TabIndex = 22;
            this.txtRound8.Text = "0";
            this.txtRound8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound8_KeyPress);
            // 
            // txtRound7
            // 
            this.txtRound7.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound7.Location = new System.Drawing.Point(654, 174);
            this.txtRound7.MaxLength = 2;
            this.txtRound7.Name = "txtRound7";
            this.txtRound7.Size = new System.Drawing.Size(46, 39);
            this.txtRound7.TabIndex = 21;
            this.txtRound7.Text = "0";
            this.txtRound7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound7_KeyPress);
            // 
            // txtRound6
            // 
            this.txtRound6.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound6.Location = new System.Drawing.Point(602, 174);
            this.txtRound6.MaxLength = 2;
            this.txtRound6.Name = "txtRound6";
            this.txtRound6.Size = new System.Drawing.Size(46, 39);
            this.txtRound6.TabIndex = 20;
            this.txtRound6.Text = "0";
            this.txtRound6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound6_KeyPress);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(547, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(205, 27);
            this.label8.TabIndex = 19;
            this.label8.Text = "ROUNDS";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRound5
            // 
            this.txtRound5.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtRound5.Location = new System.Drawing.Point(550, 174);
            this.txtRound5.MaxLength = 2;
            this.txtRound5.Name = "txtRound5";
            this.txtRound5.Size = new System.Drawing.Size(46, 39);
            this.txtRound5.TabIndex = 18;
            this.txtRound5.Text = "0";
            this.txtRound5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRound5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRound5_KeyPress);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(789, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 45);
            this.label9.TabIndex = 23;
            this.label9.Text = "Total Score";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Consolas", 20.25F);
            this.txtTotal.Location = new System.Drawing.Point(789, 174);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(81, 39);
            this.txtTotal.TabIndex = 24;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btnSave.Location = new System.Drawing.Point(679, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 39);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Add Team";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(16, 379);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(69, 52);
            this.button2.TabIndex = 26;
            this.button2.Text = "print teams";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // lblJoker
            // 
            this.lblJoker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(112)))), ((int)(((byte)(226)))));
            this.lblJoker.Font = new System.Drawing.Font("Consolas", 12F);
            this.lblJoker.ForeColor = System.Drawing.Color.White;
            this.lblJoker.Location = new System.Drawing.Point(176, 216);
            this.lblJoker.Name = "lblJoker";
            this.lblJoker.Size = new System.Drawing.Size(135, 29);
            this.lblJoker.TabIndex = 27;
            this.lblJoker.Text = "Joker Rounds:";
            this.lblJoker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jokerRound2
            // 
            this.jokerRound2.AutoSize = true;
            this.jokerRound2.BackColor = System.Drawing.Color.Gray;
            this.jokerRound2.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound2.Location = new System.Drawing.Point(321, 224);
            this.jokerRound2.Name = "jokerRound2";
            this.jokerRound2.Size = new System.Drawing.Size(15, 14);
            this.jokerRound2.TabIndex = 28;
            this.jokerRound2.UseVisualStyleBackColor = false;
            this.jokerRound2.CheckedChanged += new System.EventHandler(this.JokerRound2_CheckedChanged);
            // 
            // jokerRound3
            // 
            this.jokerRound3.AutoSize = true;
            this.jokerRound3.BackColor = System.Drawing.Color.Gray;
            this.jokerRound3.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound3.Location = new System.Drawing.Point(372, 224);
            this.jokerRound3.Name = "jokerRound3";
            this.jokerRound3.Size = new System.Drawing.Size(15, 14);
            this.jokerRound3.TabIndex = 29;
            this.jokerRound3.UseVisualStyleBackColor = false;
            this.jokerRound3.CheckedChanged += new System.EventHandler(this.JokerRound3_CheckedChanged);
            // 
            // jokerRound4
            // 
            this.jokerRound4.AutoSize = true;
            this.jokerRound4.BackColor = System.Drawing.Color.Gray;
            this.jokerRound4.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound4.Location = new System.Drawing.Point(425, 224);
            this.jokerRound4.Name = "jokerRound4";
            this.jokerRound4.Size = new System.Drawing.Size(15, 14);
            this.jokerRound4.TabIndex = 30;
            this.jokerRound4.UseVisualStyleBackColor = false;
            this.jokerRound4.CheckedChanged += new System.EventHandler(this.JokerRound4_CheckedChanged);
            // 
            // jokerRound5
            // 
            this.jokerRound5.AutoSize = true;
            this.jokerRound5.BackColor = System.Drawing.Color.Gray;
            this.jokerRound5.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound5.Location = new System.Drawing.Point(567, 224);
            this.jokerRound5.Name = "jokerRound5";
            this.jokerRound5.Size = new System.Drawing.Size(15, 14);
            this.jokerRound5.TabIndex = 31;
            this.jokerRound5.UseVisualStyleBackColor = false;
            this.jokerRound5.CheckedChanged += new System.EventHandler(this.JokerRound5_CheckedChanged);
            // 
            // jokerRound6
            // 
            this.jokerRound6.AutoSize = true;
            this.jokerRound6.BackColor = System.Drawing.Color.Gray;
            this.jokerRound6.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound6.Location = new System.Drawing.Point(620, 224);
            this.jokerRound6.Name = "jokerRound6";
            this.jokerRound6.Size = new System.Drawing.Size(15, 14);
            this.jokerRound6.TabIndex = 32;
            this.jokerRound6.UseVisualStyleBackColor = false;
            this.jokerRound6.CheckedChanged += new System.EventHandler(this.JokerRound6_CheckedChanged);
            // 
            // jokerRound7
            // 
            this.jokerRound7.AutoSize = true;
            this.jokerRound7.BackColor = System.Drawing.Color.Gray;
            this.jokerRound7.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound7.Location = new System.Drawing.Point(671, 224);
            this.jokerRound7.Name = "jokerRound7";
            this.jokerRound7.Size = new System.Drawing.Size(15, 14);
            this.jokerRound7.TabIndex = 33;
            this.jokerRound7.UseVisualStyleBackColor = false;
            this.jokerRound7.CheckedChanged += new System.EventHandler(this.JokerRound7_CheckedChanged);
            // 
            // jokerRound8
            // 
            this.jokerRound8.AutoSize = true;
            this.jokerRound8.BackColor = System.Drawing.Color.Gray;
            this.jokerRound8.Font = new System.Drawing.Font("Consolas", 18F);
            this.jokerRound8.Location = new System.Drawing.Point(723, 224);
            this.jokerRound8.Name = "jokerRound8";
            this.jokerRound8.Size = new System.Drawing.Size(15, 14);
            this.jokerRound8.TabIndex = 34;
            this.jokerRound8.UseVisualStyleBackColor = false;
            this.jokerRound8.CheckedChanged += new System.EventHandler(this.JokerRound8_CheckedChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gray;
            this.label11.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(253, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 18);
            this.label11.TabIndex = 35;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gray;
            this.label12.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(305, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 18);
            this.label12.TabIndex = 36;
            this.label12.Text = "2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(357, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 18);
            this.label13.TabIndex = 37;
            this.label13.Text = "3";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Gray;
            this.label14.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(409, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 18);
            this.label14.TabIndex = 38;
            this.label14.Text = "4";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Gray;
            this.label15.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(551, 153);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 18);
            this.label15.TabIndex = 39;
            this.label15.Text = "5";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Gray;
            this.label16.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(603, 153);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 18);
            this.label16.TabIndex = 40;
            this.label16.Text = "6";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Gray;
            this.label17.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(655, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 18);
            this.label17.TabIndex = 41;
            this.label17.Text = "7";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(707, 153);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 18);
            this.label18.TabIndex = 42;
            this.label18.Text = "8";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listTeams
            // 
            this.listTeams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.listTeams.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.listTeams.ForeColor = System.Drawing.Color.White;
            this.listTeams.FormattingEnabled = true;
            this.listTeams.ItemHeight = 15;
            this.listTeams.Location = new System.Drawing.Point(7, 54);
            this.listTeams.Name = "listTeams";
            this.listTeams.Size = new System.Drawing.Size(159, 244);
            this.listTeams.TabIndex = 43;
            this.listTeams.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListTeams_MouseClick);
            this.listTeams.SelectedIndexChanged += new System.EventHandler(this.ListTeams_SelectedIndexChanged);
            this.listTeams.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListTeams_MouseDoubleClick);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label19.Font = new System.Drawing.Font("Consolas", 15.75F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 24);
            this.label19.TabIndex = 44;
            this.label19.Text = "Teams List:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Consolas", 18F);
            this.btnDelete.Location = new System.Drawing.Point(807, 392);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 39);
            this.btnDelete.TabIndex = 45;
            this.btnDelete.Text = "Del";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.Font = new System.Drawing.Font("Consolas", 15.75F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(850, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 24);
            this.label20.TabIndex = 46;
            this.label20.Text = "X";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Click += new System.EventHandler(this.Label20_Click);
            // 
            // lblJokerBlueStrip
            // 
            this.lblJokerBlueStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(112)))), ((int)(((byte)(226)))));
            this.lblJokerBlueStrip.Font = new System.Drawing.Font("Consolas", 18F);
            this.lblJokerBlueStrip.ForeColor = System.Drawing.Color.White;
            this.lblJokerBlueStrip.Location = new System.Drawing.Point(34, 216);
            this.lblJokerBlueStrip.Name = "lblJokerBlueStrip";
            this.lblJokerBlueStrip.Size = new System.Drawing.Size(899, 29);
            this.lblJokerBlueStrip.TabIndex = 47;
            this.lblJokerBlueStrip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(112)))), ((int)(((byte)(226)))));
            this.label22.Font = new System.Drawing.Font("Consolas", 18F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(649, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(433, 29);
            this.label22.TabIndex = 48;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noJokersCheckBox
            // 
            this.noJokersCheckBox.AutoSize = true;
            this.noJokersCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(112)))), ((int)(((byte)(226)))));
            this.noJokersCheckBox.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.noJokersCheckBox.ForeColor = System.Drawing.Color.White;
            this.noJokersCheckBox.Location = new System.Drawing.Point(654, 48);
            this.noJokersCheckBox.Name = "noJokersCheckBox";
            this.noJokersCheckBox.Size = new System.Drawing.Size(203, 22);
            this.noJokersCheckBox.TabIndex = 49;
            this.noJokersCheckBox.Text = "Don\'t use Joker Rounds";
            this.noJokersCheckBox.UseVisualStyleBackColor = false;
            this.noJokersCheckBox.CheckedChanged += new System.EventHandler(this.NoJokersCheckBox_CheckedChanged);
            // 
            // ScoreSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 309);
            this.Controls.Add(this.noJokersCheckBox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.listTeams);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.jokerRound8);
            this.Controls.Add(this.jokerRound7);
            this.Controls.Add(this.jokerRound6);
            this.Controls.Add(this.jokerRound5);
            this.Controls.Add(this.jokerRound4);
            this.Controls.Add(this.jokerRound3);
            this.Controls.Add(this.jokerRound2);
            this.Controls.Add(this.lblJoker);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRound8);
            this.Controls.Add(this.txtRound7);
            this.Controls.Add(this.txtRound6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtRound5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTheList);
            this.Controls.Add(this.txtRound4);
            this.Controls.Add(this.txtRound3);
            this.Controls.Add(this.txtRound2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRound1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnPreviousTeam);
            this.Controls.Add(this.btnNextTeam);
            this.Controls.Add(this.btnScoreScreen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPP);
            this.Controls.Add(this.txtTeamName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblJokerBlueStrip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Consolas", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ScoreSheet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Team Sheet";
            this.Load += new System.EventHandler(this.ScoreSheet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTeamName;
        private System.Windows.Forms.TextBox txtPP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnScoreScreen;
        private System.Windows.Forms.Button btnNextTeam;
        private System.Windows.Forms.Button btnPreviousTeam;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRound1;
        private System.Windows.Forms.TextBox txtRound2;
        private System.Windows.Forms.TextBox txtRound3;
        private System.Windows.Forms.TextBox txtRound4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTheList;
        private System.Windows.Forms.TextBox txtRound8;
        private System.Windows.Forms.TextBox txtRound7;
        private System.Windows.Forms.TextBox txtRound6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRound5;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Read-only; ShowTeamInfo fills it from the stored TotalScore.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblJoker;
        /// <summary>
        /// Boxes exist only for rounds 2 to 8, matching the joker values 2 to 8 used throughout;
        /// round 1 has no box and can never be a joker.
        /// </summary>
        private System.Windows.Forms.CheckBox jokerRound2;
        private System.Windows.Forms.CheckBox jokerRound3;
        private System.Windows.Forms.CheckBox jokerRound4;
        private System.Windows.Forms.CheckBox jokerRound5;
        private System.Windows.Forms.CheckBox jokerRound6;
        private System.Windows.Forms.CheckBox jokerRound7;
        private System.Windows.Forms.CheckBox jokerRound8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Holds one "Name, total" string per team in teams order, built by UpdateTeamsList.
        /// </summary>
        private System.Windows.Forms.ListBox listTeams;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblJokerBlueStrip;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox noJokersCheckBox;
        #endregion
    }
}
