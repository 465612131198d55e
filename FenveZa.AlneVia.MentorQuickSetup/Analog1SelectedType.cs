namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    ///   Analogue 1 options: a voltage input only.
    /// </summary>
    public enum Analog1SelectedType
    {
        /// <summary>
        /// Zero, so an unset field reads as NotUsed.
        /// </summary>
        NotUsed = 0,

        /// <summary>
        /// 0 to +10V.
        /// </summary>
        ZeroToPlusTenVolts = 1,

        /// <summary>
        /// -10V to +10V.
        /// </summary>
        MinusTenToPlusTenVolts = 2,
    }
}
