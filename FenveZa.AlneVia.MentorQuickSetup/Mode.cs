namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    ///   First setup mode.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// None is zero, so an unset Mode field or default(Mode) means no mode chosen; later
        /// members take 1 to 4 in order.
        /// </summary>
        None = 0,

        /// <summary>
        /// Analogue velocity mode.
        /// </summary>
        AnalogueVelocity,

        /// <summary>
        /// Preset velocity mode.
        /// </summary>
        PresetVelocity,

        /// <summary>
        /// Torque mode.
        /// </summary>
        Torque,

        /// <summary>
        /// Pulse follower mode.
        /// </summary>
        PulseFollower
    }
}
