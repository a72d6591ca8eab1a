/*
 * SQLite row for one level of a category, keyed by ID, holding its paused flag and puzzle layout
 * as strings.
 */
using SQLite;

namespace MemoryGame.Model
{
    class CategoryLevelModel
    {
        [PrimaryKey]
        public int ID { get; set; }
        public int CategoryID { get; set; }
        public int CategoryLevelID { get; set; }
        public bool LevelPaused { get; set; }
        public string PuzzleArrangement { get; set; }
        public string PuzzleSolvedPosition { get; set; }
    }
}
