namespace ElnoVia
{
    /// <summary>
    /// One quiz team: its scores, its two joker rounds (2 to 8, 0 for none) and the total stored
    /// at its last save.
    /// </summary>
    public class Teams
    {
        public int TeamNumber { get; set; }
        public string TeamName { get; set; }
        public int PuzzleScore { get; set; }
        public int TheListScore { get; set; }
        public int RoundOne { get; set; }
        public int RoundTwo { get; set; }
        public int RoundThree { get; set; }
        public int RoundFour { get; set; }
        public int RoundFive { get; set; }
        public int RoundSix { get; set; }
        public int RoundSeven { get; set; }
        public int RoundEight { get; set; }
        public int JokerRound1 { get; set; }
        public int JokerRound2 { get; set; }
        public int TotalScore { get; set; }
    }
}
