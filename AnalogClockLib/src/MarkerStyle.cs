/*
 * Defines marker and number style enums that share names and values, except Mix and RomanNumerals.
 */
namespace AnalogClockLib
{
    public enum MarkerStyle
    {
        Ring = 5,
        Polygon = 10,
        Cross = 15,
        Triangle = 20,
        Vertical = 30,
        TopOnly = 60,
        Mix = 61
    }

    public enum NumberStyle
    {
        Ring = 5,
        Polygon = 10,
        Cross = 15,
        Triangle = 20,
        Vertical = 30,
        TopOnly = 60,
        /// <summary>
        /// RomanNumerals takes 1, the only NumberStyle value below Ring.
        /// </summary>
        RomanNumerals = 1
    }
}
