/*
 * Enumerates line kinds, with None as the zero default.
 */
namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    ///   Line type.
    /// </summary>
    public enum LineType
    {
        None = 0,
        /// <summary>
        /// Implicitly 1; later members count up to Graph at 5.
        /// </summary>
        Automatic,
        Moveable,
        Midpoint,
        Scale,
        Graph
    }
}
