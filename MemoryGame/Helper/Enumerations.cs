namespace MemoryGame.Helper
{
    //these enumarations are used for playing sound fx
    public enum SoundFx
    {
        ButtonClick = 0,
        CategoryUnlock = 1,
        LevelCompleted = 2,
        PuzzlePairMatched = 3,
        PuzzleButtonClick = 4
    }

    class Enumerations
    {
    }
}
