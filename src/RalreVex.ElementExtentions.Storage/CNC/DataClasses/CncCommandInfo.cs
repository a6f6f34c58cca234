/*
 * Holds one CNC command with its code, distance from the start or end, length and tolerance, and
 * raises PropertyChanged after any property setter stores a new value so listeners can react.
 */
using System.ComponentModel;

namespace RalreVex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;

        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor.
        /// </summary>
        private string commandCode = "";

        private double dimensionFromStartEnd;

        private double commandTolerance;

        private double commandLength;

        public CncCommandInfo()
        {
            
        }

        /// <summary>
        /// Writes the fields directly, so no PropertyChanged event fires during construction; note
        /// that length comes before tolerance in the argument order.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;

        }

        public CncCommand Command
        {
            get => command;
            // Every setter notifies on each assignment, even when the new value equals the old
            // one.
            set { command = value; OnPropertyChanged(nameof(Command)); }
        }

        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The null-conditional call means nothing happens when there are no subscribers.
        /// </summary>
        private void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
