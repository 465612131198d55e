/*
 * Models one IO terminal as a menu and parameter pair with a TerminalType, a description and a
 * display item, and bundles five nested value-type records for its destination, digital in/out
 * switch, analog mode, digital invert and analog preprocessing settings. The constructor stores
 * the address and type, sets an empty description, gives each record its default struct value, and
 * then builds the display item around the new terminal. The records are exposed as public fields
 * rather than properties, so callers can change their members in place.
 */
using System.Windows.Forms;
using AlneViaInterop;

namespace FenveZa.AlneVia.IOControl
{
    public class Terminal
    {
        private int mMenu = 0;                              //Default to unset
        private int mParameter = 0;                         //Default to unset
        private string mDescription;

        /// <summary>
        /// The constructor does not assign this, so it stays null until a caller sets it.
        /// </summary>
        public AlneViaInterop.ICTSoftDrive Drive;
        public TerminalType mType;

        /// <summary>
        /// Because these are public fields of struct type, terminal.mDestinationParam.Menu = 5
        /// changes the stored record, but copying a field into a local and editing the copy leaves
        /// the terminal unchanged.
        /// </summary>
        public Terminal.DestinationParam mDestinationParam;
        public Terminal.IOSwitchParam mInOutParam;
        public Terminal.IOModeParam mIOModeParam;
        public Terminal.DigitalInvertParam mInvertParam;
        public Terminal.PreProcessParam mPreProcess;

        /// <summary>
        /// Created in the constructor with a reference back to this terminal, and replaceable
        /// through Display.
        /// </summary>
        private CTIODetailedItem mDisplay;

        public Terminal(int menu, int param, TerminalType type){
            this.mMenu = menu;
            this.mParameter = param;
            this.mDescription = "";
            this.mType = type;
            // This runs the parameterless struct constructor, not DestinationParam(int, int), so
            // Value starts at 0 rather than -1 and Description starts at null rather than "".
            mDestinationParam = new Terminal.DestinationParam();
            // Likewise, Mode starts at enum value 0, which is M020, not TerminalMode.None (-1) as
            // the two-argument constructor would set.
            mIOModeParam = new Terminal.IOModeParam();
            mInvertParam = new Terminal.DigitalInvertParam();
            mPreProcess = new Terminal.PreProcessParam();
            // InputType starts at 0, which is TerminalInputType.Input, the same value the
            // two-argument constructor sets.
            mInOutParam = new Terminal.IOSwitchParam();
            // Built last, so every field of this terminal except Drive is already assigned when
            // the display item receives it.
            mDisplay = new CTIODetailedItem(this);
        }

        #region Members required by the Terminal interface

        /// <summary>
        /// The current Menu associated with the terminal. Defaults to unset
        /// </summary>
        public int Menu
        {
            // Zero marks unset, but the constructor always overwrites it with the supplied menu.
            get { return this.mMenu; }
            set { this.mMenu = value; }
        }

        /// <summary>
        /// The current Parameter associated with the terminal. Defaults to unset 
        /// </summary>
        public int Parameter
        {
            get { return this.mParameter; }
            set { this.mParameter = value; }
        }

        /// <summary>
        /// The current Description that is read from a terminal option.
        /// </summary>
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value;}
        }

        public CTIODetailedItem Display
        {
            get{ return this.mDisplay; }
            // Replaces the item made in the constructor without building a new one from this
            // terminal.
            set { this.mDisplay = value;}
        }


        #endregion Members...

        #region IO Structures ******************************************************

        /// <summary>
        /// Destination parameters.
        /// </summary>
        public struct DestinationParam
        {
            private int mDestMenu;			//ex. Destination menu
            private int mDestParameter;		//ex. Destination parameter
            private string mDescription;
            private double mValue;			//Value on same destination parameter
            private bool mBitParam;			//True if the destination is a Bit parameter

            /// <summary>
            /// Sets Value to -1, an empty description and BitParam false, but only when called
            /// explicitly; new DestinationParam() leaves every field zeroed or null.
            /// </summary>
            public DestinationParam(int menu, int para)
            {
                this.mDestMenu = menu;
                this.mDestParameter= para;
                this.mValue = -1;
                this.mDescription = "";
                this.mBitParam = false;
            }
            public int Menu
            {
                get { return this.mDestMenu; }
                set { this.mDestMenu = value; }
            }
            public int Parameter
            {
                get { return this.mDestParameter; }
                set { this.mDestParameter = value; }
            }
            public double Value
            {
                get { return this.mValue; }
                set { this.mValue = value; }
            }
            public string Description
            {
                get { return this.mDescription; }
                set { this.mDescription = value; }
            }
            /// <summary>
            /// Only stored here; nothing in this record derives it from Menu or Parameter.
            /// </summary>
            public bool BitParam
            {
                get { return this.mBitParam; }
                set { this.mBitParam = value; }
            }
        }

        /// <summary>
        /// Digital terminal Input/Output switch parameter
        /// </summary>
        public struct IOSwitchParam //Used for Digital terminals only
        {
            private int mSwitchMenu;		//ex. Input/Output switch menu
            private int mSwitchParameter;	//ex. Input/Output switch parameter
            private TerminalInputType mInput;	//0 = In, 1 = Out

            /// <summary>
            /// Always starts InputType at Input, so the setter is needed to mark the terminal as an
            /// output.
            /// </summary>
            public IOSwitchParam(int menu, int para)
            {
                this.mSwitchMenu = menu;
                this.mSwitchParameter = para;
                this.mInput = TerminalInputType.Input;
            }
            public int Menu
            {
                get { return this.mSwitchMenu; }
                set { this.mSwitchMenu = value; }
            }
            public int Parameter
            {
                get { return this.mSwitchParameter; }
                set { this.mSwitchParameter = value; }
            }
            public TerminalInputType InputType
            {
                get { return this.mInput; }
                set { this.mInput = value; }
            }

        }

        /// <summary>
        /// Analog terminal mode parameters
        /// </summary>
        public struct IOModeParam //Used for Analog terminals only
        {
            private int mMenu;					//ex. IO Mode menu
            private int mParameter;				//ex. IO Mode parameter
            private TerminalMode mMode;			//ex. M200

            /// <summary>
            /// Starts Mode at TerminalMode.None (-1), unlike the default struct value of 0 (M020).
            /// </summary>
            public IOModeParam(int menu, int para)
            {
                this.mMenu = menu;
                this.mParameter = para;
                this.mMode = TerminalMode.None;
            }
            public TerminalMode Mode
            {
                get { return this.mMode; }
                set { this.mMode = value; }
            }
            public int Menu
            {
                get { return this.mMenu; }
                set { this.mMenu = value; }
            }
            public int Parameter
            {
                get { return this.mParameter; }
                set { this.mParameter = value; }
            }
        }

        /// <summary>
        /// Digital input invert parameters
        /// </summary>
        public struct DigitalInvertParam //Used for Digital terminals only
        {
            private int mMenu;					//ex. Invert menu
            private int mParameter;				//ex. Invert parameter
            private bool mInverted;

            /// <summary>
            /// Unlike the other records, this one takes its flag as an argument instead of fixing a
            /// starting value.
            /// </summary>
            public DigitalInvertParam(int menu, int para, bool invert)
            {
                this.mMenu = menu;
                this.mParameter = para;
                this.mInverted = invert;
            }

            public int Menu
            {
                get { return this.mMenu; }
                set { this.mMenu = value; }
            }
            public int Parameter
            {
                get { return this.mParameter; }
                set { this.mParameter = value; }
            }
            public bool Inverted
            {
                get { return this.mInverted; }
                set { this.mInverted = value; }
            }
        }

        /// <summary>
        /// Holds a menu and parameter address plus a numeric value; the three-argument constructor
        /// sets all of them, while new PreProcessParam() leaves all of them at 0.
        /// </summary>
        public struct PreProcessParam //Used for Analog terminals only
        {
            private int mMenu;					//ex. PreProcess menu
            private int mParameter;				//ex. PreProcess parameter
            private double mValue;				//ex. 0.00

            public PreProcessParam(int menu, int para, double val)
            {
                this.mMenu = menu;
                this.mParameter = para;
                this.mValue = val;
            }

            public int Menu
            {
                get { return this.mMenu; }
                set { this.mMenu = value; }
            }
            public int Parameter
            {
                get { return this.mParameter; }
                set { this.mParameter = value; }
            }
            public double Value
            {
                get { return this.mValue; }
                set { this.mValue = value; }
            }
        }

        #endregion IO Structures ******************************************************
    }
}
