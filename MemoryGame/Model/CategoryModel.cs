/*
 * SQLite row per category, keyed by CategoryID, with unlock state and highest unlocked level.
 */
using SQLite;

namespace MemoryGame.Model
{
    class CategoryModel
    {
        [PrimaryKey]
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public bool Unlocked { get; set; }
        public int MaxUnlockedLevel { get; set; }
    }
}
