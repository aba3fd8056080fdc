/*
 * Converts between percentage text and a float fraction for property editing. ConvertFrom strips
 * any percent sign, parses the number, and divides values above 1 by 100, so "50%" and "0.5" both
 * yield 0.5. Results outside 0 to 1 raise FormatException. ConvertTo rounds the fraction times 100
 * to a whole number and appends "%".
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;

namespace AnalogClockLib
{
    /// <summary>
    /// Converter class to convert values like "0.5" and "50%" in project properties to single (float) value.
    /// </summary>
	public class PercentageConverter : TypeConverter
	{
		[DebuggerHidden]
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType != typeof(string) && !base.CanConvertFrom(context, sourceType))
				return false;
			return true;
		}
		[DebuggerHidden]
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			float result;
			if (value is string)
			{
                string str = Conversions.ToString(value).Replace('%', ' ').Trim();
                result = float.Parse(str, CultureInfo.CurrentCulture);
                // Text such as "1%" parses to 1, which the later step would keep as 1.0, so it is
                // rewritten here as "0.01".
                if (Conversions.ToString(value).IndexOf("%") > 0 && result >= 0.0f && result <= 1.0f)
                    str = (result / 100.0f).ToString(CultureInfo.CurrentCulture);
                // The string is parsed again with the supplied culture; the first parse used
                // CurrentCulture.
                result = 1.0f;
                try
                {
                    result = Conversions.ToSingle(TypeDescriptor.GetConverter(typeof(float)).ConvertFrom(context, culture, str));
                    // For example, "50%" parses to 50 and becomes 0.5, while "150%" becomes 1.5
                    // and is rejected below.
                    if (result > 1.0f) result /= 100.0f;
                }
                catch (FormatException ex)
                {
                    throw new FormatException("The value should be in the range 0% to 100%", ex);
                }
                if (result < 0.0f || result > 1.0f)
					throw new FormatException("The value should be in the range 0% to 100%");
			}
			else
				return base.ConvertFrom(context, culture, value);
			return result;
		}
		[DebuggerHidden]
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");
			if (destinationType == typeof(string))
			{
				float val = Conversions.ToSingle(value);
				// For example, 0.456 becomes 45.6, rounds to 46 and is written as "46%"; checked
				// makes an out-of-range product throw OverflowException.
				return checked((int)Math.Round(val * 100.0f)).ToString(CultureInfo.CurrentCulture) + "%";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
