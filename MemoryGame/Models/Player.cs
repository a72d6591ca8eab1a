/*
 * Bindable player record holding a name and a score, raising PropertyChanged on every set so bound
 * views refresh. The constructor assigns fixed defaults through the properties, so those
 * assignments also go through OnPropertyChanged before any handler can be attached.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MemoryGame.Models
{
   public class Player : INotifyPropertyChanged
    {
        private string _name;
        private int _marks;
        

        public Player()
        {
            Name = "Sam";
            Marks = 90;
            
        }
        public string Name
        {
            get => _name;
            set
            {
                _name = value; OnPropertyChanged(nameof(Name));
            }
        }

        public int Marks
        {
            get => _marks;
            set
            {
                _marks = value; OnPropertyChanged(nameof(Marks));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
