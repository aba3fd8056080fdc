/*
 * Lists the available border styles as named integers; the numbering skips 3.
 */
namespace AnalogClockLib
{
    public enum BorderStyle
    {
        Square = 0,
        Rounded = 1,
        SquareFixedSingle = 2,
        RoundedFrame = 4,
        RoundedFixedSingle = 5,
        SquareRoundFixedSingle = 6
    }
}
