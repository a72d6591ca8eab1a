/*
 * Rating hook: takes a message string and returns a bool outcome.
 */
using System;

namespace MemoryGame
{
    public interface IAppRating
    {
        bool RateApp(String message);
    }
}
