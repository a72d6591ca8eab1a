/*
 * Holds the game's fixed seed tables: category names, numeric product strings, coins per key and
 * category unlock costs. Each method builds a fresh dictionary, the first two into this class's
 * static fields and the last two into Constants. Those tables are only filled once the matching
 * method has run, and rerunning a method rebuilds its table instead of adding to it.
 * Category-keyed tables use keys 1 to 21, and products use keys 1 to 9.
 */
using MemoryGame.Helper;
using SQLite;
using System;
using System.Collections.Generic;

namespace MemoryGame.Model
{
    class DatabaseDefaults
    {
        public static readonly int LevelsPerCategory = 15;

        /// <summary>
        /// Starts empty, so a lookup made before Categories runs finds no entry rather than hitting
        /// a null dictionary.
        /// </summary>
        public static Dictionary<int, string> Category = new Dictionary<int, string>();
        public static void Categories()
        {
            // A new dictionary replaces the old one. Dictionary.Add throws on a repeated key, so
            // adding into the existing dictionary on a second call would fail.
            Category = new Dictionary<int, string>();
            Category.Add(1, "Flowers");
            Category.Add(2, "Animals");
            Category.Add(3, "Fish");
            Category.Add(4, "Vegetables");
            Category.Add(5, "Fruits");
            Category.Add(6, "Alphabets");
            Category.Add(7, "Numbers");
            Category.Add(8, "Symbols");
            Category.Add(9, "Household Items");
            Category.Add(10, "Sports");
            Category.Add(11, "Colours");
            Category.Add(12, "Food");
            Category.Add(13, "Toys");
            Category.Add(14, "Country Flags");
            Category.Add(15, "Logos");
            Category.Add(16, "Designs");
            Category.Add(17, "Emojis");
            Category.Add(18, "Music");
            Category.Add(19, "Planet and Space");
            Category.Add(20, "Candy");
            Category.Add(21, "Gemstones");
        }

        /// <summary>
        /// Values are numbers held as strings, keyed 1 to 9. Any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public static Dictionary<int, string> Product = new Dictionary<int, string>();
        public static void Products()
        {
            Product = new Dictionary<int, string>();
            Product.Add(1, "100");
            Product.Add(2, "250");
            Product.Add(3, "500");
            Product.Add(4, "750");
            Product.Add(5, "1000");
            Product.Add(6, "2500");
            Product.Add(7, "5000");
            Product.Add(8, "7500");
            Product.Add(9, "10000");
        }

        /// <summary>
        /// Fills Constants.CoinsPerLevel with keys 1 to 21, the same range as the category IDs, not
        /// 1 to LevelsPerCategory. Values climb from 1 to 6, so key 1 gives 1, key 11 gives 5 and
        /// key 21 gives 6.
        /// </summary>
        public static void CoinsPerLevels()
        {
            Constants.CoinsPerLevel = new Dictionary<int, int>();
            Constants.CoinsPerLevel.Add(1, 1);
            Constants.CoinsPerLevel.Add(2, 2);
            Constants.CoinsPerLevel.Add(3, 2);
            Constants.CoinsPerLevel.Add(4, 3);
            Constants.CoinsPerLevel.Add(5, 3);
            Constants.CoinsPerLevel.Add(6, 3);
            Constants.CoinsPerLevel.Add(7, 4);
            Constants.CoinsPerLevel.Add(8, 4);
            Constants.CoinsPerLevel.Add(9, 4);
            Constants.CoinsPerLevel.Add(10, 4);
            Constants.CoinsPerLevel.Add(11, 5);
            Constants.CoinsPerLevel.Add(12, 5);
            Constants.CoinsPerLevel.Add(13, 5);
            Constants.CoinsPerLevel.Add(14, 5);
            Constants.CoinsPerLevel.Add(15, 5);
            Constants.CoinsPerLevel.Add(16, 6);
            Constants.CoinsPerLevel.Add(17, 6);
            Constants.CoinsPerLevel.Add(18, 6);
            Constants.CoinsPerLevel.Add(19, 6);
            Constants.CoinsPerLevel.Add(20, 6);
            Constants.CoinsPerLevel.Add(21, 6);
        }

        /// <summary>
        /// The unlock cost grows by 500 per category ID, so cost = 500 × (ID − 1). Category 1 is
        /// free, category 5 needs 500 × 4 = 2000 coins, and category 21 needs 10000.
        /// </summary>
        public static void CategoryUnlockRequiredCoins()
        {
            Constants.CategoryUnlockRequiredCoin = new Dictionary<int, int>();
            Constants.CategoryUnlockRequiredCoin.Add(1, 0); //flower
            Constants.CategoryUnlockRequiredCoin.Add(2, 500); //Animals
            Constants.CategoryUnlockRequiredCoin.Add(3, 1000); //fish
            Constants.CategoryUnlockRequiredCoin.Add(4, 1500); //vegetables
            Constants.CategoryUnlockRequiredCoin.Add(5, 2000); //fruits
            Constants.CategoryUnlockRequiredCoin.Add(6, 2500); //alphabets
            Constants.CategoryUnlockRequiredCoin.Add(7, 3000); //numbers
            Constants.CategoryUnlockRequiredCoin.Add(8, 3500); //symbols
            Constants.CategoryUnlockRequiredCoin.Add(9, 4000); //HouseholdItems
            Constants.CategoryUnlockRequiredCoin.Add(10, 4500); //Sports
            Constants.CategoryUnlockRequiredCoin.Add(11, 5000); //colors
            Constants.CategoryUnlockRequiredCoin.Add(12, 5500); //food
            Constants.CategoryUnlockRequiredCoin.Add(13, 6000); //toys
            Constants.CategoryUnlockRequiredCoin.Add(14, 6500); //country flags
            Constants.CategoryUnlockRequiredCoin.Add(15, 7000); //logos
            Constants.CategoryUnlockRequiredCoin.Add(16, 7500); //Designs
            Constants.CategoryUnlockRequiredCoin.Add(17, 8000); //emojis
            Constants.CategoryUnlockRequiredCoin.Add(18, 8500); //music
            Constants.CategoryUnlockRequiredCoin.Add(19, 9000); //PlanetAndSpace
            Constants.CategoryUnlockRequiredCoin.Add(20, 9500); //Candy
            Constants.CategoryUnlockRequiredCoin.Add(21, 10000); //Gemstone
        }
    }
}
