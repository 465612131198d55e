namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    ///   Analogue 2 options.
    /// </summary>
    public enum Analog2SelectedType
    {
        /// <summary>
        /// Zero is also the value of any unset field of this type, so a fresh value reads as
        /// NotUsed. Every member has an explicit number, so reordering or inserting members leaves
        /// the existing values, 1 to 8, unchanged.
        /// </summary>
        NotUsed = 0,

        /// <summary>
        /// 0-20mA.
        /// </summary>
        ZeroToTwentymA = 1,

        /// <summary>
        /// 20mA-0.
        /// </summary>
        TwentyToZeromA = 2,

        /// <summary>
        /// 4 to 20mA, Trip.
        /// </summary>
        FourToTwentymATrip = 3,

        /// <summary>
        /// 20mA-4, Trip.
        /// </summary>
        TwentyToFourmATrip = 4,

        /// <summary>
        /// 4 to 20mA, no trip.
        /// </summary>
        FourToTwentymANoTrip = 5,

        /// <summary>
        /// 20 to 4mA, no trip.
        /// </summary>
        TwentyToFourmANoTrip = 6,

        /// <summary>
        /// 0 to +10V.
        /// </summary>
        ZeroToPlusTenVolts = 7,

        /// <summary>
        /// -10V to +10V.
        /// </summary>
        MinusTenToPlusTenVolts = 8,
    }

    /// <summary>
    ///   Contact Forms.
    /// </summary>
    public enum ContactForm
    {
        /// <summary>
        /// Unused.
        /// </summary>
        Unused = 0,

        /// <summary>
        /// Unlatched.
        /// </summary>
        Unlatched,

        /// <summary>
        /// Latched RO.
        /// </summary>
        LatchedRO,

        /// <summary>
        /// Latched PB.
        /// </summary>
        LatchedPB,

        /// <summary>
        /// Latched NCPB.
        /// </summary>
        LatchedNCPB,
    }
}
