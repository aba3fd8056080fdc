/*
 * Names two hand shapes, Regular and Pointed, implicitly numbered 0 and 1.
 */
namespace AnalogClockLib
{
    public enum HandStyle
    {
        Regular,
        Pointed
    }
}
