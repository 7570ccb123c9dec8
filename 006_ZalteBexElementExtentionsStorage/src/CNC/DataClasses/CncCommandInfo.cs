/*
 * Holds one CNC command together with its code string, position measured from start or end, length
 * and tolerance, and raises PropertyChanged whenever a property setter stores a value so bound
 * views can refresh. Setters do not compare old and new values, so assigning an unchanged value
 * still raises the event.
 */
using System.ComponentModel;

namespace ZalteBex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    //=========================================================================================
    public class CncCommandInfo : INotifyPropertyChanged
    {

        //----------------------------FIELDS-------------------------------

        CncCommand command;
        /// <summary>
        /// Starts as an empty string so CommandCode is not null after the parameterless
        /// constructor.
        /// </summary>
        string commandCode = "";
        double commandLength;
        double dimensionFromStartEnd;
        double commandTolerance;



        //--------------------------CONSTRUCTOR-----------------------------


        public CncCommandInfo() { }



        /// <summary>
        /// The distance from start or end comes before the length here, unlike the field order;
        /// both are doubles, so swapped positional arguments still compile.
        /// </summary>
        public CncCommandInfo(CncCommand command,
                      string commandCode,
                      double dimensionFromStartEnd,
                      double commandLength,
                      double commandTolerance)
        {
            // Fields are written directly, so no PropertyChanged events fire during construction.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }





        //----------------------------PROPERTIES-------------------------------


        public CncCommand Command
        {
            get { return command; }
            set { command = value; OnPropertyChanged(nameof(Command)); }
        }

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call skips raising the event.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
