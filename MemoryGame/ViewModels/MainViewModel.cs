/*
 * Holds the board state for the number memory game, plus the score and turn properties the page
 * binds to. GenerateNumbers shuffles thirty values into tile slots. Reveals then go through
 * MatchNumbers in pairs: a pair that makes ten is recorded in totalTenIds, and any other pair is
 * remembered in selectedMoves and queued in hideButtons so the view can turn it back over. The
 * computer opponent uses that shared memory: GetButtonsThatMakeTotalTen claims a known pair
 * outright, and SelectRandomButtonId otherwise picks a tile, preferring a remembered complement
 * for its second pick. Reset clears everything so GenerateNumbers can run again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using MemoryGame.Models;
using MemoryGame.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace MemoryGame.ViewModels
{
    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Source values before shuffling, filled by GenerateNumbers.
        /// </summary>
        private Stack<int> numbersStack = new Stack<int>();
        /// <summary>
        /// Tile ids picked in the current turn, zero to two, cleared at the end of every second
        /// MatchNumbers call.
        /// </summary>
        public List<int> selectedNumbersId = new List<int>();
        /// <summary>
        /// True when the next MatchNumbers call opens a pair rather than completing one.
        /// </summary>
        private bool isFirstMove = true;
        /// <summary>
        /// Last id returned by SelectRandomButtonId, used to find a complement for the computer's
        /// second pick.
        /// </summary>
        private int randomSelectedNumbersId;
        /// <summary>
        /// Ids of matched tiles, added two at a time; the game ends when it holds all 30.
        /// </summary>
        public List<int> totalTenIds = new List<int>();
        /// <summary>
        /// Maps tile id 0-29 to its value 1-9; zero marks a slot not yet filled during shuffling.
        /// </summary>
        private int[] randomNumbersArray = new int[30];
        private string _playerOneName;
        private int _playerOneMarks;
        private string _playerTwoName;
        private int _playerTwoMarks;
        private bool _isPlayerOneMoves;
        private bool _isPlayerTwoMoves;
        /// <summary>
        /// Tiles revealed by either player but not yet matched, with their values; this is the
        /// computer's memory.
        /// </summary>
        private List<Move> selectedMoves = new List<Move>();
        /// <summary>
        /// Ids from failed pairs waiting for the view to turn them face down; this class only
        /// enqueues.
        /// </summary>
        public Queue<int> hideButtons = new Queue<int>();

        public string PlayerOneName
        {
            get => _playerOneName;
            set
            {
                _playerOneName = value; OnPropertyChanged(nameof(PlayerOneName));
            }
        }

        public int PlayerOneMarks
        {
            get => _playerOneMarks;
            set
            {
                _playerOneMarks = value; OnPropertyChanged(nameof(PlayerOneMarks));
            }
        }
        
        public string PlayerTwoName
        {
            get => _playerTwoName;
            set
            {
                _playerTwoName = value; OnPropertyChanged(nameof(PlayerTwoName));
            }
        }
        
        public int PlayerTwoMarks
        {
            get => _playerTwoMarks;
            set
            {
                _playerTwoMarks = value; OnPropertyChanged(nameof(PlayerTwoMarks));
            }
        }

        
        /// <summary>
        /// The two turn flags are set independently, so keeping exactly one of them true is up to
        /// the caller.
        /// </summary>
        public bool IsPlayerOneMoves
        {
            get => _isPlayerOneMoves;
            set
            {
                _isPlayerOneMoves = value;
                OnPropertyChanged(nameof(IsPlayerOneMoves));
            }
        }
        
        public bool IsPlayerTwoMoves
        {
            get => _isPlayerTwoMoves;
            set
            {
                _isPlayerTwoMoves = value;
                OnPropertyChanged(nameof(IsPlayerTwoMoves));
            }
        }

        /// <summary>
        /// Player two moves first.
        /// </summary>
        public MainViewModel()
        {
            PlayerOneName = "Professor Z";
            PlayerOneMarks = 0;
            PlayerTwoName = "You";
            PlayerTwoMarks = 0;
            IsPlayerOneMoves = false;
            IsPlayerTwoMoves = true;
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks for subscribers first, so raising the event with no handler attached does
        /// nothing.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Builds 30 values and scatters them into randomNumbersArray. Each of 1-9 appears three
        /// times, which leaves three 5s; three more 5s make six, so every tile has a partner: three
        /// pairs each of 1+9, 2+8, 3+7, 4+6 and 5+5, 15 pairs in all. Expects an empty stack and
        /// array, as after construction or Reset.
        /// </summary>
        public void GenerateNumbers()
        {
            //Add 1-9 * 3
            for (var i = 1; i <= 3; i++)
            {
                for (var j = 1; j <= 9; j++)
                {
                    numbersStack.Push(j);
                }
            }
            //Add 5 * 3
            numbersStack.Push(5);
            numbersStack.Push(5);
            numbersStack.Push(5);

            // For each value, keeps drawing slots until it finds one still at zero, so every slot
            // ends up with exactly one value.
            try
            {
                foreach (var val in numbersStack)
                {
                    var number = new Random().Next(0, 30);
                    while (randomNumbersArray[number] != 0)
                    {
                        number = new Random().Next(0, 30);
                    }
                    randomNumbersArray[number] = val;
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles one revealed tile. The first call of a pair only records the id and returns that
        /// tile's value; the second call judges both tiles and returns the second tile's value. For
        /// example, values 3 then 7 mark both tiles matched, while 3 then 6 remembers both and
        /// queues them to be hidden.
        /// </summary>
        public MoveResult MatchNumbers(int btnId)
        {
            var isTotalEqualToTen = false;
            var value = randomNumbersArray[btnId];
            if (isFirstMove)
            {
                selectedNumbersId.Add(btnId);
                isFirstMove = false;
                return new MoveResult()
                {
                    Number = value.ToString(),
                    IsTotalEqualToTen = isTotalEqualToTen,
                    IsFirstMove = true
                };
            }

            selectedNumbersId.Add(btnId);
            // Adds the two values recorded this turn.
            if (randomNumbersArray[selectedNumbersId[0]] + randomNumbersArray[selectedNumbersId[1]] == 10)
            {
                isTotalEqualToTen = true;
                totalTenIds.Add(selectedNumbersId[0]);
                totalTenIds.Add(selectedNumbersId[1]);
                //Remove from the list
                var selectedFirstMove = selectedMoves.FirstOrDefault(a=>a.ButtonId == selectedNumbersId[0]);
                if (selectedFirstMove != null)
                {
                    selectedMoves.Remove(selectedFirstMove);
                }

                var selectedSecondMove = selectedMoves.FirstOrDefault(a=>a.ButtonId == selectedNumbersId[1]);
                if (selectedSecondMove != null)
                {
                    selectedMoves.Remove(selectedSecondMove);
                }
            }
            else
            {
                //Add to selected moves list
                for (int i = 0; i < selectedNumbersId.Count; i++)
                {
                    // Skips tiles already remembered, so a tile revealed twice appears once, but
                    // the tile is still queued for hiding every time.
                    if (!selectedMoves.Any(a=>a.ButtonId == selectedNumbersId[i]))
                    {
                        selectedMoves.Add(new Move()
                        {
                            ButtonId = selectedNumbersId[i],
                            Value = randomNumbersArray[selectedNumbersId[i]]
                        });
                    }
                    hideButtons.Enqueue(selectedNumbersId[i]);
                }
            }

            // IsGameOver becomes true once all 30 ids are matched.
            var response = new MoveResult()
            {
                Number = value.ToString(),
                IsTotalEqualToTen = isTotalEqualToTen,
                IsFirstMove = false,
                IsGameOver = totalTenIds.Count == 30
            };
            isTotalEqualToTen = false;
            // Clears the turn so the next call starts a new pair.
            selectedNumbersId.Clear();
            isFirstMove = true;
            return response;
        }
        
        /// <summary>
        /// Lets the computer claim a pair it already knows. Scans every ordered pair of remembered
        /// tiles and takes the first that sums to ten; for values [2, 6, 8] that is positions 0 and
        /// 2. The pair moves into totalTenIds and out of memory. When no pair exists, the result
        /// keeps its defaults of ids 0 and IsCountEqualsToTen false, so callers must check that
        /// flag.
        /// </summary>
        public ProfessorMove GetButtonsThatMakeTotalTen()
        {
            try
            {
                var isEquals = false;
                var idOne = 0;
                var idTwo = 0;
                var response = new ProfessorMove();
                for (int i = 0; i < selectedMoves.Count; i++)
                {
                    // Stops the outer loop once the inner loop has removed a pair, because the
                    // list indices have shifted.
                    if (isEquals)
                    {
                        break;
                    }
                    for (int j = 0; j <  selectedMoves.Count; j++)
                    {
                        if (i != j)
                        {
                            if (selectedMoves[i].Value + selectedMoves[j].Value == 10)
                            {
                                idOne = selectedMoves[i].ButtonId;
                                idTwo = selectedMoves[j].ButtonId;
                                isEquals = true;
                                totalTenIds.Add(selectedMoves[i].ButtonId);
                                totalTenIds.Add(selectedMoves[j].ButtonId);
                                var moveOne = selectedMoves[i];
                                var moveTwo = selectedMoves[j];
                                selectedMoves.Remove(moveOne);
                                selectedMoves.Remove(moveTwo);
                                response.ButtonOneId = idOne;
                                response.ButtonTwoId = idTwo;
                                response.ButtonOneValue = randomNumbersArray[idOne];
                                response.ButtonTwoValue = randomNumbersArray[idTwo];
                                response.IsCountEqualsToTen = isEquals;
                                break;
                            }
                        }
                    }
                }

                return response;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks a tile for the computer. It first draws random ids until one is neither matched
        /// nor already picked this turn. On the second pick of a turn it swaps that id for a
        /// remembered tile that makes ten with the previous pick: if the previous tile was 4 and a
        /// 6 is remembered, it returns that 6's id. Relies on the previous return value having gone
        /// to MatchNumbers as the first move.
        /// </summary>
        public int SelectRandomButtonId()
        {
            int random;
            bool exists;
            do
            {
                random = new Random().Next(0, 30);
                exists = totalTenIds.Any(a => a == random) || selectedNumbersId.Any(a=>a==random);
            } while (exists);

            if (!isFirstMove)
            {
                for (int i = 0; i < selectedMoves.Count; i++)
                {
                    // The id check stops the first tile, if it is remembered, from being chosen as
                    // its own partner.
                    if (selectedMoves[i].Value + randomNumbersArray[randomSelectedNumbersId] == 10 &&
                        selectedMoves[i].ButtonId != randomSelectedNumbersId)
                    {
                        random = selectedMoves[i].ButtonId;
                        break;
                    }
                }
            }

            // Kept so the next call can look for this tile's complement.
            randomSelectedNumbersId = random;

            return random;
        }

        /// <summary>
        /// Restores starting values and replaces every collection with a new instance, so
        /// references taken earlier to the public lists or queue no longer see game state.
        /// GenerateNumbers must be called afterwards to refill the board.
        /// </summary>
        public void Reset()
        {
             PlayerOneName = "Professor Z";
             PlayerOneMarks = 0;
             PlayerTwoName = "You";
             PlayerTwoMarks = 0;
             numbersStack = new Stack<int>();
             selectedNumbersId = new List<int>();
             randomSelectedNumbersId = 0;
             isFirstMove = true;
             totalTenIds = new List<int>();
             randomNumbersArray = new int[30];
             selectedMoves = new List<Move>();
             hideButtons = new Queue<int>();
        }
    }

    /// <summary>
    /// One remembered tile: its id and the value shown on it.
    /// </summary>
    public class Move
    {
        public int ButtonId { get; set; }
        public int Value { get; set; }
    }
    
    /// <summary>
    /// Result of GetButtonsThatMakeTotalTen: the ids and values of the claimed pair, with
    /// IsCountEqualsToTen false when no pair was found.
    /// </summary>
    public class ProfessorMove
    {
        public int ButtonOneId { get; set; }
        public int ButtonTwoId { get; set; }
        public int ButtonOneValue { get; set; }
        public int ButtonTwoValue { get; set; }
        public bool IsCountEqualsToTen { get; set; }
    }
}
