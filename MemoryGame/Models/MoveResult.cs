/*
 * Outcome of one tile reveal: the shown value, plus pair-opening, ten-match and game-over flags.
 */
namespace MemoryGame.Models
{
    public class MoveResult
    {
        public string Number { get; set; }
        public bool IsTotalEqualToTen { get; set; }
        public bool IsFirstMove { get; set; }
        public bool IsGameOver { get; set; }
    }
}
