/*
 * Part of an analog clock control, split over several files. The constructor sets the defaults for
 * the frame, hands, markers, numbers and centre point. It creates a drawing path, an update-region
 * path and a region for each hand, and a path for the centre point. It hooks the Disposed event,
 * then computes the clock's geometry and calls SetTime(true). SetClockData turns the client size
 * into the square, radius and centre that the clock is laid out in, and NumberStep gives the
 * spacing of the drawn numbers.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace AnalogClockLib
{
	public partial class AnalogClock
	{
		private static readonly string[] RomanNumerals = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X", "XI", "XII" };

		public AnalogClock()
		{
			InitializeComponent();
			// Read after InitializeComponent, so it holds whatever font the designer setup left on
			// the control.
			_defaultFont = base.Font;
			_frameColor = Color.Black;
			_borderStyle = BorderStyle.Square;
			_handStyle = HandStyle.Regular;
			_numberStyle = NumberStyle.Cross;
			_hourMarkerStyle = MarkerStyle.Ring;
			_markerRadiusRatio = 1f;
			_hourMarkerRatio = 0.06f;
			_minuteMarkerRatio = 0.03f;
			_hourMarkerWidth = 1f;
			_minuteMarkerWidth = 1f;
			_hourMarkerVisible = true;
			_minuteMarkerVisible = false;
			_hourMarkerColor = Color.Black;
			_minuteMarkerColor = Color.Black;
			_numberRadiusRatio = 0.84f;
			_numberOffset = new Point(1, 1);
			_numberVisible = true;
			_hourHandWidth = 5f;
			_hourHandRatio = 0.65f;
			_hourHandTailRatio = 0.15f;
			_hourHandVisible = true;
			_hourHandColor = Color.Black;
			_minuteHandWidth = 5f;
			_minuteHandRatio = 0.8f;
			_minuteHandTailRatio = 0.15f;
			_minuteHandVisible = true;
			_minuteHandColor = Color.Black;
			_secondHandWidth = 1f;
			_secondHandRatio = 0.9f;
			_secondHandTailRatio = 0.15f;
			_secondHandVisible = true;
			_secondHandColor = Color.Black;
			_centerPointColor = Color.Black;
			_centerPointRatio = 0.03f;
			_centerPointVisible = true;
			// Each hand keeps its own path, update-region path and region, and all of them exist
			// from construction on.
			_hourHandPath = new System.Drawing.Drawing2D.GraphicsPath();
			_hourHandUpdateRegionPath = new System.Drawing.Drawing2D.GraphicsPath();
			_hourHandUpdateRegion = new Region();
			_minuteHandPath = new System.Drawing.Drawing2D.GraphicsPath();
			_minuteHandUpdateRegionPath = new System.Drawing.Drawing2D.GraphicsPath();
			_minuteHandUpdateRegion = new Region();
			_secondHandPath = new System.Drawing.Drawing2D.GraphicsPath();
			_secondHandUpdateRegionPath = new System.Drawing.Drawing2D.GraphicsPath();
			_secondHandUpdateRegion = new Region();
			_centerPointPath = new System.Drawing.Drawing2D.GraphicsPath();
			// AnalogClock_Disposed runs when the control is disposed.
			Disposed += AnalogClock_Disposed;
			// SetClockData runs before SetTime(true), so the rectangle, radius and centre are
			// already set when SetTime is called.
			SetClockData();
			SetTime(true);
		}

		//The number of minutes between two drawn numbers; Roman numerals stand at every hour.
		private int NumberStep
		{
			get
			{
				// Roman style gives 5. Any other style uses its own integer value as the step, so
				// a style valued 15 would draw a number every 15 minutes.
				return _numberStyle == NumberStyle.RomanNumerals ? 5 : (int)_numberStyle;
			}
		}

		/// <summary>
		/// The debugger steps over this method.
		/// </summary>
		[DebuggerHidden()]
		private void SetClockData()
		{
			//The clock is the largest square that fits the client area, centred in it.
			float side = Math.Min(ClientSize.Width, ClientSize.Height);
			// For a 300 by 200 client area, side is 200 and the rectangle starts at (50, 0). The
			// radius is 100 and the centre is (150, 100).
			_clockRec = new RectangleF((ClientSize.Width - side) / 2f, (ClientSize.Height - side) / 2f, side, side);
			_radius = side / 2f;
			_center = new PointF(_clockRec.X + _radius, _clockRec.Y + _radius);
		}
	}
}
