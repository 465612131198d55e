namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// IO Picture types.
    /// </summary>
    internal enum IOPicture
    {
        /// <summary>
        /// PBFwdRev is zero, so an unset field selects it.
        /// </summary>
        PBFwdRev = 0,
        PBRunDir = 1,
        PLC = 2
    }
}
