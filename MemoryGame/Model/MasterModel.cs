/*
 * Single SQLite settings row; ShowAd reads MasterID 1 and overwrites its Coins.
 */
using SQLite;

namespace MemoryGame.Model
{
    class MasterModel
    {
        [PrimaryKey]
        public int MasterID { get; set; }
        public bool SoundFx { get; set; }
        public int Coins { get; set; }
        public bool Rated { get; set; }
    }
}
