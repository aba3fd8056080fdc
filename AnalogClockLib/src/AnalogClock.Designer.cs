using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AnalogClockLib
{
	[DesignerGenerated()]
	[Description("Displays analog clock.")]
	[ToolboxBitmap(typeof(AnalogClock), "clock.png"), DebuggerDisplay("DateTime = {DateTime}"), DefaultEvent("TimeChanged"), DefaultProperty("Name")]
	public partial class AnalogClock : UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.


		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ClockTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			//ClockTimer
			//
			this.ClockTimer.Enabled = true;
			this.ClockTimer.Interval = 1000;
			//
			//AnalogClock
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Font = new System.Drawing.Font("Engravers MT", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Name = "AnalogClock";
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Timer _ClockTimer;
		private System.Windows.Forms.Timer ClockTimer {
			[DebuggerNonUserCode()]
			get
			{
				return _ClockTimer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				if (_ClockTimer != null) {
					_ClockTimer.Tick -= ClockTimer_Tick;
				}
				_ClockTimer = value;
				if (_ClockTimer != null) {
					_ClockTimer.Tick += ClockTimer_Tick;
				}
			}
		}
		public delegate void PaintEventHandler(object sender, PaintEventArgs e);

		[Category("Behavior")]
		public event EventHandler TimeChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.TimeChangedEvent = (EventHandler)System.Delegate.Combine(this.TimeChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.TimeChangedEvent = (EventHandler)System.Delegate.Remove(this.TimeChangedEvent, value);
			}
		}

		[Category("Behavior")]
		public event EventHandler UtcChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.UtcChangedEvent = (EventHandler)System.Delegate.Combine(this.UtcChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.UtcChangedEvent = (EventHandler)System.Delegate.Remove(this.UtcChangedEvent, value);
			}
		}

		[Category("Appearance")]
		public event System.Windows.Forms.PaintEventHandler BackgroundPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.BackgroundPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Combine(this.BackgroundPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.BackgroundPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Remove(this.BackgroundPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event System.Windows.Forms.PaintEventHandler MinuteMarkerPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.MinuteMarkerPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Combine(this.MinuteMarkerPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.MinuteMarkerPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Remove(this.MinuteMarkerPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event System.Windows.Forms.PaintEventHandler HourMarkerPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.HourMarkerPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Combine(this.HourMarkerPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.HourMarkerPaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Remove(this.HourMarkerPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event System.Windows.Forms.PaintEventHandler FramePaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.FramePaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Combine(this.FramePaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.FramePaintEvent = (System.Windows.Forms.PaintEventHandler)System.Delegate.Remove(this.FramePaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event PaintEventHandler NumbersPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.NumbersPaintEvent = (PaintEventHandler)System.Delegate.Combine(this.NumbersPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.NumbersPaintEvent = (PaintEventHandler)System.Delegate.Remove(this.NumbersPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event PaintEventHandler HourHandPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.HourHandPaintEvent = (PaintEventHandler)System.Delegate.Combine(this.HourHandPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.HourHandPaintEvent = (PaintEventHandler)System.Delegate.Remove(this.HourHandPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event PaintEventHandler MinuteHandPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.MinuteHandPaintEvent = (PaintEventHandler)System.Delegate.Combine(this.MinuteHandPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.MinuteHandPaintEvent = (PaintEventHandler)System.Delegate.Remove(this.MinuteHandPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event PaintEventHandler SecondHandPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.SecondHandPaintEvent = (PaintEventHandler)System.Delegate.Combine(this.SecondHandPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.SecondHandPaintEvent = (PaintEventHandler)System.Delegate.Remove(this.SecondHandPaintEvent, value);
			}
		}

		[Category("Appearance")]
		public event PaintEventHandler CenterPointPaint {
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			add {
				this.CenterPointPaintEvent = (PaintEventHandler)System.Delegate.Combine(this.CenterPointPaintEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			remove {
				this.CenterPointPaintEvent = (PaintEventHandler)System.Delegate.Remove(this.CenterPointPaintEvent, value);
			}
		}

		private EventHandler TimeChangedEvent;
		private EventHandler UtcChangedEvent;
		private System.Windows.Forms.PaintEventHandler BackgroundPaintEvent;
		private System.Windows.Forms.PaintEventHandler MinuteMarkerPaintEvent;
		private System.Windows.Forms.PaintEventHandler HourMarkerPaintEvent;
		private System.Windows.Forms.PaintEventHandler FramePaintEvent;
		private PaintEventHandler NumbersPaintEvent;
		private PaintEventHandler HourHandPaintEvent;
		private PaintEventHandler MinuteHandPaintEvent;
		private PaintEventHandler SecondHandPaintEvent;
		private PaintEventHandler CenterPointPaintEvent;

		private float _radius;
		private DateTime _dateTime;
		private Font _defaultFont;
		private BorderStyle _borderStyle;
		private const float UNIT = 0.10471976f;
		private TimeSpan _utcOffset;
		private Color _frameColor;
		private NumberStyle _numberStyle;
		private float _numberRadiusRatio;
		private Point _numberOffset;
		private bool _numberVisible;
		private Color _secondHandColor;
		private float _secondHandWidth;
		private float _secondHandRatio;
		private double _secondHandAngle;
		private float _secondHandTailRatio;
		private System.Drawing.Drawing2D.GraphicsPath _secondHandPath;
		private bool _secondHandVisible;
		private Region _secondHandUpdateRegion;
		private System.Drawing.Drawing2D.GraphicsPath _secondHandUpdateRegionPath;
		private Color _minuteHandColor;
		private float _minuteHandWidth;
		private System.Drawing.Drawing2D.GraphicsPath _minuteHandPath;
		private float _minuteHandRatio;
		private float _minuteHandTailRatio;
		private bool _minuteHandVisible;
		private double _minuteHandAngle;
		private Region _minuteHandUpdateRegion;
		private System.Drawing.Drawing2D.GraphicsPath _minuteHandUpdateRegionPath;
		private bool _minuteMarkerVisible;
		private float _minuteMarkerRatio;
		private Color _minuteMarkerColor;
		private float _minuteMarkerWidth;
		private float _markerRadiusRatio;
		private HandStyle _handStyle;
		private float _hourHandWidth;
		private Color _hourHandColor;
		private System.Drawing.Drawing2D.GraphicsPath _hourHandPath;
		private bool _hourHandVisible;
		private float _hourHandRatio;
		private float _hourHandTailRatio;
		private double _hourHandAngle;
		private Region _hourHandUpdateRegion;
		private System.Drawing.Drawing2D.GraphicsPath _hourHandUpdateRegionPath;
		private Color _hourMarkerColor;
		private MarkerStyle _hourMarkerStyle;
		private float _hourMarkerRatio;
		private float _hourMarkerWidth;
		private bool _hourMarkerVisible;
		private PointF _center;
		private Color _centerPointColor;
		private System.Drawing.Drawing2D.GraphicsPath _centerPointPath;
		private float _centerPointRatio;
		private bool _centerPointVisible;
		private RectangleF _clockRec;
		public override Font Font {
			[DebuggerHidden()]
			get {
				return base.Font;
			}
			[DebuggerHidden()]
			set {
				if (value == null) {
					base.Font = _defaultFont;
				} else {
					base.Font = value;
				}
			}
		}

		[Category("Behavior"), Description("Indicates the clock's UTC-Offset"), RefreshProperties(RefreshProperties.Repaint)]
		public TimeSpan UtcOffset {
			[DebuggerHidden()]
			get {
				return _utcOffset;
			}
			[DebuggerHidden()]
			set {
				if (!_utcOffset.Equals(value)) {
					if (value.Ticks < -828000000000L | value.Ticks > 828000000000L) {
						throw new System.FormatException("The value must be in the range -23:00:00 to 23:00:00.");
					}
					_utcOffset = value;
					OnUtcChanged(new EventArgs());
					SetTime(true);
				}
			}
		}

		[Category("Behavior")]
		public DateTime Value {
			[DebuggerHidden()]
			get {
				return _dateTime;
			}
		}

		[Browsable(false)]
		public PointF ClockCenter {
			[DebuggerHidden()]
			get {
				return _center;
			}
		}

		[Browsable(false)]
		public RectangleF ClockRectangle {
			[DebuggerHidden()]
			get {
				return _clockRec;
			}
		}

		[Browsable(false)]
		public double ClockRadius {
			[DebuggerHidden()]
			get {
				return _radius;
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the clock's frame color."), DefaultValue(typeof(Color), "Black")]
		public Color FrameColor {
			[DebuggerHidden()]
			get {
				return _frameColor;
			}
			[DebuggerHidden()]
			set {
				if (_frameColor != value) {
					_frameColor = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("The border-style of the component."), DefaultValue(typeof(BorderStyle), "Square")]
		public BorderStyle BorderStyle {
			[DebuggerHidden()]
			get {
				return _borderStyle;
			}
			[DebuggerHidden()]
			set {
				if (value != _borderStyle) {
					_borderStyle = value;
					SetClockRegion();
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the hand-style of the clock."), DefaultValue(typeof(HandStyle), "Regular")]
		public HandStyle HandStyle {
			[DebuggerHidden()]
			get {
				return _handStyle;
			}
			[DebuggerHidden()]
			set {
				if (_handStyle != value) {
					_handStyle = value;
					SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
					SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the number-style of the clock."), DefaultValue(typeof(NumberStyle), "Cross")]
		public NumberStyle NumberStyle {
			[DebuggerHidden()]
			get {
				return _numberStyle;
			}
			[DebuggerHidden()]
			set {
				if (_numberStyle != value) {
					_numberStyle = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the number-style of the clock."), DefaultValue(typeof(MarkerStyle), "Ring")]
		public MarkerStyle HourMarkerStyle {
			[DebuggerHidden()]
			get {
				return _hourMarkerStyle;
			}
			[DebuggerHidden()]
			set {
				if (_hourMarkerStyle != value) {
					_hourMarkerStyle = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the radius-length of the markers’ circumference that is directly proportional to the clock's radius."), DefaultValue(typeof(float), "1"), TypeConverter(typeof(PercentageConverter))]
		public float MarkerRadiusLength {
			[DebuggerHidden()]
			get {
				return _markerRadiusRatio;
			}
			[DebuggerHidden()]
			set {
				if (_markerRadiusRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_markerRadiusRatio = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the hour-marker that is directly proportional to the radius."), DefaultValue(typeof(float), "0.06"), TypeConverter(typeof(PercentageConverter))]
		public float HourMarkerLength {
			[DebuggerHidden()]
			get {
				return _hourMarkerRatio;
			}
			[DebuggerHidden()]
			set {
				if (_hourMarkerRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_hourMarkerRatio = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the minute-marker that is directly proportional to the radius."), DefaultValue(typeof(float), "0.03"), TypeConverter(typeof(PercentageConverter))]
		public float MinuteMarkerLength {
			[DebuggerHidden()]
			get {
				return _minuteMarkerRatio;
			}
			[DebuggerHidden()]
			set {
				if (_minuteMarkerRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_minuteMarkerRatio = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the width of the hour-marker."), DefaultValue(typeof(float), "1")]
		public float HourMarkerWidth {
			[DebuggerHidden()]
			get {
				return _hourMarkerWidth;
			}
			[DebuggerHidden()]
			set {
				if (_hourMarkerWidth != value) {
					if (value < 1 | value > float.MaxValue) {
						throw new System.Exception("The value should be in the range 1 to " + Conversions.ToString(float.MaxValue) + ".");
					}
					_hourMarkerWidth = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the width of the minute-marker."), DefaultValue(typeof(float), "1")]
		public float MinuteMarkerWidth {
			[DebuggerHidden()]
			get {
				return _minuteMarkerWidth;
			}
			[DebuggerHidden()]
			set {
				if (_minuteMarkerWidth != value) {
					if (value < 1 | value > float.MaxValue) {
						throw new System.Exception("The value should be in the range 1 to " + Conversions.ToString(float.MaxValue) + ".");
					}
					_minuteMarkerWidth = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the hour-markers should be visible."), DefaultValue(typeof(bool), "true")]
		public bool HourMarkerVisible {
			[DebuggerHidden()]
			get {
				return _hourMarkerVisible;
			}
			[DebuggerHidden()]
			set {
				if (_hourMarkerVisible != value) {
					_hourMarkerVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the minute-markers should be visible."), DefaultValue(typeof(bool), "false")]
		public bool MinuteMarkerVisible {
			[DebuggerHidden()]
			get {
				return _minuteMarkerVisible;
			}
			[DebuggerHidden()]
			set {
				if (_minuteMarkerVisible != value) {
					_minuteMarkerVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the hour-marker color."), DefaultValue(typeof(Color), "Black")]
		public Color HourMarkerColor {
			[DebuggerHidden()]
			get {
				return _hourMarkerColor;
			}
			[DebuggerHidden()]
			set {
				if (_hourMarkerColor != value) {
					_hourMarkerColor = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the minute-marker color."), DefaultValue(typeof(Color), "Black")]
		public Color MinuteMarkerColor {
			[DebuggerHidden()]
			get {
				return _minuteMarkerColor;
			}
			[DebuggerHidden()]
			set {
				if (_minuteMarkerColor != value) {
					_minuteMarkerColor = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the radius-length of the numbers' circumference that is directly proportional to the clock's radius."), TypeConverter(typeof(PercentageConverter)), DefaultValue(0.84f)]
		public float NumberRadiusLength {
			[DebuggerHidden()]
			get {
				return _numberRadiusRatio;
			}
			[DebuggerHidden()]
			set {
				if (_numberRadiusRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_numberRadiusRatio = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the numbers offset from the clock’s-center (counting the clock’s-center at {0, 0})."), DefaultValue(typeof(Point), "1,1")]
		public Point NumberOffset {
			[DebuggerHidden()]
			get {
				return _numberOffset;
			}
			[DebuggerHidden()]
			set {
				if (!_numberOffset.Equals(value)) {
					_numberOffset = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the numbers should be visible."), DefaultValue(true)]
		public bool NumberVisible {
			[DebuggerHidden()]
			get {
				return _numberVisible;
			}
			[DebuggerHidden()]
			set {
				if (_numberVisible != value) {
					_numberVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the hour-hand width."), DefaultValue(typeof(float), "5")]
		public float HourHandWidth {
			[DebuggerHidden()]
			get {
				return _hourHandWidth;
			}
			[DebuggerHidden()]
			set {
				if (_hourHandWidth != value) {
					if (value < 1 | value > float.MaxValue) {
						throw new System.Exception("The value should be in the range 1 to " + Conversions.ToString(float.MaxValue) + ".");
					}
					_hourHandWidth = value;
					SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the hour-hand that is directly proportional to the radius."), DefaultValue(typeof(float), "0.65"), TypeConverter(typeof(PercentageConverter))]
		public float HourHandLength {
			[DebuggerHidden()]
			get {
				return _hourHandRatio;
			}
			[DebuggerHidden()]
			set {
				if (_hourHandRatio != value) {
					if (value < 0.01 | value > 1) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_hourHandRatio = value;
					SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the hour-hand tail that is directly proportional to the hands' length (ends at the center)."), DefaultValue(typeof(float), "0.15"), TypeConverter(typeof(PercentageConverter))]
		public float HourHandTailLength {
			[DebuggerHidden()]
			get {
				return _hourHandTailRatio;
			}
			[DebuggerHidden()]
			set {
				if (_hourHandTailRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_hourHandTailRatio = value;
					SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the hour-hand should be visible."), DefaultValue(true)]
		public bool HourHandVisible {
			[DebuggerHidden()]
			get {
				return _hourHandVisible;
			}
			[DebuggerHidden()]
			set {
				if (_hourHandVisible != value) {
					_hourHandVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the hour-hand color."), DefaultValue(typeof(Color), "Black")]
		public Color HourHandColor {
			[DebuggerHidden()]
			get {
				return _hourHandColor;
			}
			[DebuggerHidden()]
			set {
				if (_hourHandColor != value) {
					_hourHandColor = value;
					Refresh();
				}
			}
		}

		[Browsable(false)]
		public System.Drawing.Drawing2D.GraphicsPath HourHandPath {
			[DebuggerHidden()]
			get {
				return _hourHandPath;
			}
		}

		[Browsable(false)]
		public double HourHandAngle {
			[DebuggerHidden()]
			get {
				return _hourHandAngle;
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the minute-hand width."), DefaultValue(typeof(float), "5")]
		public float MinuteHandWidth {
			[DebuggerHidden()]
			get {
				return _minuteHandWidth;
			}
			[DebuggerHidden()]
			set {
				if (_minuteHandWidth != value) {
					if (value < 1 | value > float.MaxValue) {
						throw new System.Exception("The value should be in the range 1 to " + Conversions.ToString(float.MaxValue) + ".");
					}
					_minuteHandWidth = value;
					SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the minute-hand that is directly proportional to the radius."), DefaultValue(typeof(float), "0.8"), TypeConverter(typeof(PercentageConverter))]
		public float MinuteHandLength {
			[DebuggerHidden()]
			get {
				return _minuteHandRatio;
			}
			[DebuggerHidden()]
			set {
				if (_minuteHandRatio != value) {
					if (value < 0.01 | value > 1) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_minuteHandRatio = value;
					SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the minute-hand tail that is directly proportional to the hands' length (ends at the center)."), DefaultValue(typeof(float), "0.15"), TypeConverter(typeof(PercentageConverter))]
		public float MinuteHandTailLength {
			[DebuggerHidden()]
			get {
				return _minuteHandTailRatio;
			}
			[DebuggerHidden()]
			set {
				if (_minuteHandTailRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_minuteHandTailRatio = value;
					SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the minute-hand should be visible."), DefaultValue(true)]
		public bool MinuteHandVisible {
			[DebuggerHidden()]
			get {
				return _minuteHandVisible;
			}
			[DebuggerHidden()]
			set {
				if (_minuteHandVisible != value) {
					_minuteHandVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the minute-hand color."), DefaultValue(typeof(Color), "Black")]
		public Color MinuteHandColor {
			[DebuggerHidden()]
			get {
				return _minuteHandColor;
			}
			[DebuggerHidden()]
			set {
				if (_minuteHandColor != value) {
					_minuteHandColor = value;
					Refresh();
				}
			}
		}

		[Browsable(false)]
		public System.Drawing.Drawing2D.GraphicsPath MinuteHandPath {
			[DebuggerHidden()]
			get {
				return _minuteHandPath;
			}
		}

		[Browsable(false)]
		public double MinuteHandAngle {
			[DebuggerHidden()]
			get {
				return _minuteHandAngle;
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the second-hand width."), DefaultValue(typeof(float), "1")]
		public float SecondHandWidth {
			[DebuggerHidden()]
			get {
				return _secondHandWidth;
			}
			[DebuggerHidden()]
			set {
				if (_secondHandWidth != value) {
					if (value < 1 | value > float.MaxValue) {
						throw new System.Exception("The value should be in the range 1 to " + Conversions.ToString(float.MaxValue) + ".");
					}
					_secondHandWidth = value;
					SetSecondHandPath(_secondHandPath, _secondHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the second-hand that is directly proportional to the radius."), DefaultValue(typeof(float), "0.9"), TypeConverter(typeof(PercentageConverter))]
		public float SecondHandLength {
			[DebuggerHidden()]
			get {
				return _secondHandRatio;
			}
			[DebuggerHidden()]
			set {
				if (_secondHandRatio != value) {
					if (value < 0.01 | value > 1) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_secondHandRatio = value;
					SetSecondHandPath(_secondHandPath, _secondHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Layout"), Description("Indicates the length of the second-hand tail that is directly proportional to the hands' length (ends at the center)."), DefaultValue(typeof(float), "0.15"), TypeConverter(typeof(PercentageConverter))]
		public float SecondHandTailLength {
			[DebuggerHidden()]
			get {
				return _secondHandTailRatio;
			}
			[DebuggerHidden()]
			set {
				if (_secondHandTailRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_secondHandTailRatio = value;
					SetSecondHandPath(_secondHandPath, _secondHandUpdateRegion);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the second-hand should be visible."), DefaultValue(typeof(bool), "true")]
		public bool SecondHandVisible {
			[DebuggerHidden()]
			get {
				return _secondHandVisible;
			}
			[DebuggerHidden()]
			set {
				if (_secondHandVisible != value) {
					_secondHandVisible = value;
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the second-hand color."), DefaultValue(typeof(Color), "Black")]
		public Color SecondHandColor {
			[DebuggerHidden()]
			get {
				return _secondHandColor;
			}
			[DebuggerHidden()]
			set {
				if (_secondHandColor != value) {
					_secondHandColor = value;
					Refresh();
				}
			}
		}

		[Browsable(false)]
		public System.Drawing.Drawing2D.GraphicsPath SecondHandPath {
			[DebuggerHidden()]
			get {
				return _secondHandPath;
			}
		}

		[Browsable(false)]
		public double SecondHandAngle {
			[DebuggerHidden()]
			get {
				return _secondHandAngle;
			}
		}

		[Bindable(true)]
		[Category("Appearance"), Description("Indicates the center point color."), DefaultValue(typeof(Color), "Black")]
		public Color CenterPointColor {
			[DebuggerHidden()]
			get {
				return _centerPointColor;
			}
			[DebuggerHidden()]
			set {
				if (_centerPointColor != value) {
					_centerPointColor = value;
					Refresh();
				}
			}
		}

		[Browsable(true)]
		[Bindable(true)]
		[Category("Layout"), Description("Indicates the size of the center-point that is directly proportional to the circumference of the clock."), DefaultValue(typeof(float), "0.03"), TypeConverter(typeof(PercentageConverter))]
		public float CenterPointSize {
			[DebuggerHidden()]
			get {
				return _centerPointRatio;
			}
			[DebuggerHidden()]
			set {
				if (_centerPointRatio != value) {
					if (value < 0f | value > 1f) {
						throw new System.Exception("The value should be in the range 0 to 1.");
					}
					_centerPointRatio = value;
					SetCenterPointPath(_centerPointPath);
					Refresh();
				}
			}
		}

		[Bindable(true)]
		[Category("Behavior"), Description("Indicates whether the center-point should be visible."), DefaultValue(true)]
		public bool CenterPointVisible {
			[DebuggerHidden()]
			get {
				return _centerPointVisible;
			}
			[DebuggerHidden()]
			set {
				if (_centerPointVisible != value) {
					_centerPointVisible = value;
					Refresh();
				}
			}
		}

		[Browsable(false)]
		public System.Drawing.Drawing2D.GraphicsPath CenterPointPath {
			[DebuggerHidden()]
			get {
				return _centerPointPath;
			}
		}

		[DebuggerHidden()]
		public bool ShouldSerializeFont()
		{
			return !Font.Equals(_defaultFont);
		}

		[DebuggerHidden()]
		public override void ResetFont()
		{
			Font = null;
		}

		[DebuggerHidden()]
		private void ClockTimer_Tick(object sender, EventArgs e)
		{
			SetTime();
		}

		[DebuggerHidden()]
		private void AnalogClock_Disposed(object sender, EventArgs e)
		{
			_hourHandPath.Dispose();
			_hourHandUpdateRegion.Dispose();
			_hourHandUpdateRegionPath.Dispose();
			_centerPointPath.Dispose();
			_minuteHandPath.Dispose();
			_minuteHandUpdateRegion.Dispose();
			_minuteHandUpdateRegionPath.Dispose();
			_secondHandUpdateRegion.Dispose();
			_secondHandUpdateRegionPath.Dispose();
			_secondHandPath.Dispose();
		}

		[DebuggerHidden()]
		public PointF GetPoint(PointF startPoint, double angle, float radius)
		{

			//This method finds the coordinate of the end point of a line with the given starting point, length and angle.
			//
			//   Startpoint = PointF with the x and y coordinates of the starting point.
			//   	   Angle = the angle in radians from the 0° point (3'O clock position in analog clock) of a unit circle.
			//   	  Length = the length of the line.
			//
			//Since the clock is 2-dimensional the method uses only 2 of the  arts of the unit circle
			//that is 0 to PI (counter-clockwise) Or 0 To -PI (Clockwise). And for calculation Of the end
			//point In the Y-coordinate, Math.Sine Is used, since Sine(angle) Is the y-coordinate Of any
			//point On the circumference. Also For calculation Of the end points In the X-coordinate,
			//Math.Cos Ia used, since Cos(angle) Is the X-coordinate Of any point On the circumference.

			float Y = (float)(startPoint.Y - System.Math.Sin(angle) * radius);
			float X = (float)(startPoint.X + System.Math.Cos(angle) * radius);
			return new PointF(X, Y);
		}

		private double GetAngle(double sec)
		{
			//This function will take seconds as an argument and return the angle of the
			//end point of the second-hand line on a unit circle, where the angle should be
			//counted from the 12'O clock position in the clock (that is PI/2 From the 0°
			//on the unit circle) And since the angles are counter-clockwise but we need them
			//clockwise as In a clock and The new value can't be negative, so we subtract the angle
			//from 360° which Is 2 * Pi Radian.

			return 360 * 0.017453292519943295 - UNIT * sec + System.Math.PI / 2.0;
		}

		[DebuggerHidden()]
		private void SetTime(bool updateAll = false)
		{
			DateTime d = DateTime.UtcNow;
			d = d.AddHours(_utcOffset.Hours);
			d = d.AddMinutes(_utcOffset.Minutes);
			d = d.AddSeconds(_utcOffset.Seconds);
			//a tick may miss second 0, so a new minute is told from the last tick's time.
			bool newMinute = d.Minute != _dateTime.Minute;
			_dateTime = d;
			OnTimeChanged(new EventArgs());
			_secondHandAngle = GetAngle(_dateTime.Second);
			SetSecondHandPath(_secondHandPath, _secondHandUpdateRegion);
			if (newMinute | updateAll)
			{
				//in a new minute or when we are to redraw the clock
				//completely ( updateAll = true ) update all the hands.
				Region updateRegion = new Region(RectangleF.Empty);
				_hourHandAngle = 360 * 0.017453292519943295 - 0.5235987901687622 * _dateTime.Hour - UNIT * _dateTime.Minute / 12.0 + System.Math.PI / 2.0;
				SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
				_minuteHandAngle = 360 * 0.017453292519943295 - UNIT * _dateTime.Minute + System.Math.PI / 2.0;
				SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
				if (_secondHandVisible)
				{
					updateRegion.Union(_secondHandUpdateRegion);
				}
				if (_minuteHandVisible)
				{
					updateRegion.Union(_minuteHandUpdateRegion);
				}
				if (_hourHandVisible)
				{
					updateRegion.Union(_hourHandUpdateRegion);
				}
				if (_centerPointVisible)
				{
					updateRegion.Exclude(_centerPointPath);
				}
				Invalidate(updateRegion);
				Update();
				updateRegion.Dispose();
			}
			else if (_secondHandVisible)
			{
				//within the minute only the second-hand has to be updated,
				//and if the center-point is visible exclude it from the second-hand update-region.
				if (_centerPointVisible)
				{
					_secondHandUpdateRegion.Exclude(_centerPointPath);
				}
				Invalidate(_secondHandUpdateRegion);
				Update();
			}
		}

		[DebuggerHidden()]
		private void SetClockRegion()
		{
			if ((_borderStyle & BorderStyle.Rounded) != 0)
			{
				System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
				p.AddEllipse(_clockRec.X - 1f, _clockRec.Y - 1f, _clockRec.Width + 1f, _clockRec.Height + 1f);
				p.CloseAllFigures();
				Region = new Region(p);
				p.Dispose();
			}
			else
			{
				System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
				p.AddRectangle(_clockRec);
				p.CloseAllFigures();
				Region = new Region(p);
				p.Dispose();
			}
		}

		[DebuggerHidden()]
		protected virtual void SetHourHandPath(System.Drawing.Drawing2D.GraphicsPath hourHandPath, Region updateRegion)
		{
			PointF startPoint;
			PointF endPoint;
			PointF[] points = new PointF[4];
			if (_handStyle == HandStyle.Regular)
			{
				endPoint = GetPoint(_center, _hourHandAngle, _radius * _hourHandRatio);
				startPoint = GetPoint(_center, _hourHandAngle - System.Math.PI, _radius * _hourHandRatio * _hourHandTailRatio);
				hourHandPath.Reset();
				hourHandPath.AddLine(endPoint, startPoint);
				hourHandPath.CloseAllFigures();
				hourHandPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
				if (_hourHandWidth > 1f)
				{
					Pen pen = new Pen(Color.Transparent, _hourHandWidth);
					hourHandPath.Widen(pen);
					pen.Dispose();
				}
			}
			else if (_handStyle == HandStyle.Pointed)
			{
				points[0] = GetPoint(_center, _hourHandAngle, _radius * _hourHandRatio);
				points[1] = GetPoint(_center, _hourHandAngle - System.Math.PI / 2.0, _hourHandWidth / 2f);
				points[2] = GetPoint(_center, _hourHandAngle - System.Math.PI, _radius * _hourHandRatio * _hourHandTailRatio);
				points[3] = GetPoint(_center, _hourHandAngle + System.Math.PI / 2.0, _hourHandWidth / 2f);
				hourHandPath.Reset();
				hourHandPath.AddLines(points);
				hourHandPath.CloseAllFigures();
				hourHandPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
			}
			updateRegion.MakeEmpty();
			updateRegion.Union(_hourHandUpdateRegionPath);
			endPoint = GetPoint(_center, _hourHandAngle, _radius * _hourHandRatio + 2f);
			startPoint = GetPoint(_center, _hourHandAngle - System.Math.PI, _radius * _hourHandRatio * _hourHandTailRatio + 2f);
			points[0] = GetPoint(endPoint, _hourHandAngle - System.Math.PI / 2.0, _hourHandWidth / 2f + 2f);
			points[1] = GetPoint(startPoint, _hourHandAngle - System.Math.PI / 2.0, _hourHandWidth / 2f + 2f);
			points[2] = GetPoint(startPoint, _hourHandAngle + System.Math.PI / 2.0, _hourHandWidth / 2f + 2f);
			points[3] = GetPoint(endPoint, _hourHandAngle + System.Math.PI / 2.0, _hourHandWidth / 2f + 2f);
			_hourHandUpdateRegionPath.Reset();
			_hourHandUpdateRegionPath.AddLines(points);
			_hourHandUpdateRegionPath.CloseAllFigures();
			updateRegion.Union(_hourHandUpdateRegionPath);
		}

		[DebuggerHidden()]
		protected virtual void SetMinuteHandPath(System.Drawing.Drawing2D.GraphicsPath minuteHandPath, Region updateRegion)
		{
			PointF startPoint;
			PointF endPoint;
			PointF[] points = new PointF[4];
			if (_handStyle == HandStyle.Regular)
			{
				endPoint = GetPoint(_center, _minuteHandAngle, _radius * _minuteHandRatio);
				startPoint = GetPoint(_center, _minuteHandAngle - System.Math.PI, _radius * _minuteHandRatio * _minuteHandTailRatio);
				minuteHandPath.Reset();
				minuteHandPath.AddLine(endPoint, startPoint);
				minuteHandPath.CloseAllFigures();
				minuteHandPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
				if (_minuteHandWidth > 1f)
				{
					Pen pen = new Pen(Color.Transparent, _minuteHandWidth);
					minuteHandPath.Widen(pen);
					pen.Dispose();
				}
			}
			else if (_handStyle == HandStyle.Pointed)
			{
				points[0] = GetPoint(_center, _minuteHandAngle, _radius * _minuteHandRatio);
				points[1] = GetPoint(_center, _minuteHandAngle - System.Math.PI / 2.0, _minuteHandWidth / 2f);
				points[2] = GetPoint(_center, _minuteHandAngle - System.Math.PI, _radius * _minuteHandRatio * _minuteHandTailRatio);
				points[3] = GetPoint(_center, _minuteHandAngle + System.Math.PI / 2.0, _minuteHandWidth / 2f);
				minuteHandPath.Reset();
				minuteHandPath.AddLines(points);
				minuteHandPath.CloseAllFigures();
				minuteHandPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
			}
			updateRegion.MakeEmpty();
			updateRegion.Union(_minuteHandUpdateRegionPath);
			endPoint = GetPoint(_center, _minuteHandAngle, _radius * _minuteHandRatio + 2f);
			startPoint = GetPoint(_center, _minuteHandAngle - System.Math.PI, _radius * _minuteHandRatio * _minuteHandTailRatio + 2f);
			points[0] = GetPoint(endPoint, _minuteHandAngle - System.Math.PI / 2.0, _minuteHandWidth / 2f + 2f);
			points[1] = GetPoint(startPoint, _minuteHandAngle - System.Math.PI / 2.0, _minuteHandWidth / 2f + 2f);
			points[2] = GetPoint(startPoint, _minuteHandAngle + System.Math.PI / 2.0, _minuteHandWidth / 2f + 2f);
			points[3] = GetPoint(endPoint, _minuteHandAngle + System.Math.PI / 2.0, _minuteHandWidth / 2f + 2f);
			_minuteHandUpdateRegionPath.Reset();
			_minuteHandUpdateRegionPath.AddLines(points);
			_minuteHandUpdateRegionPath.CloseAllFigures();
			updateRegion.Union(_minuteHandUpdateRegionPath);
		}

		[DebuggerHidden()]
		protected virtual void SetSecondHandPath(System.Drawing.Drawing2D.GraphicsPath secondHandPath, Region updateRegion)
		{
			PointF startPoint;
			PointF endPoint;
			PointF[] points = new PointF[4];
			endPoint = GetPoint(_center, _secondHandAngle, _radius * _secondHandRatio);
			startPoint = GetPoint(_center, _secondHandAngle - System.Math.PI, _radius * _secondHandRatio * _secondHandTailRatio);
			secondHandPath.Reset();
			secondHandPath.AddLine(endPoint, startPoint);
			secondHandPath.CloseAllFigures();
			secondHandPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
			if (_secondHandWidth > 1f)
			{
				Pen pen = new Pen(Color.Transparent, _secondHandWidth);
				secondHandPath.Widen(pen);
				pen.Dispose();
			}
			updateRegion.MakeEmpty();
			updateRegion.Union(_secondHandUpdateRegionPath);
			endPoint = GetPoint(_center, _secondHandAngle, _radius * _secondHandRatio + 2f);
			startPoint = GetPoint(_center, _secondHandAngle - System.Math.PI, _radius * _secondHandRatio * _secondHandTailRatio + 2f);
			points[0] = GetPoint(endPoint, _secondHandAngle - System.Math.PI / 2.0, _secondHandWidth / 2f + 2f);
			points[1] = GetPoint(startPoint, _secondHandAngle - System.Math.PI / 2.0, _secondHandWidth / 2f + 2f);
			points[2] = GetPoint(startPoint, _secondHandAngle + System.Math.PI / 2.0, _secondHandWidth / 2f + 2f);
			points[3] = GetPoint(endPoint, _secondHandAngle + System.Math.PI / 2.0, _secondHandWidth / 2f + 2f);
			_secondHandUpdateRegionPath.Reset();
			_secondHandUpdateRegionPath.AddLines(points);
			_secondHandUpdateRegionPath.CloseAllFigures();
			updateRegion.Union(_secondHandUpdateRegionPath);
		}

		[DebuggerHidden()]
		protected virtual void SetCenterPointPath(System.Drawing.Drawing2D.GraphicsPath centerPointPath)
		{
			float rad = _clockRec.Width * _centerPointRatio;
			centerPointPath.Reset();
			centerPointPath.AddEllipse(new RectangleF(_center.X - rad / 2f, _center.Y - rad / 2f, rad, rad));
			centerPointPath.CloseAllFigures();
			centerPointPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
		}

		[DebuggerHidden()]
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			OnBackgroundPaint(e);
			OnMinuteMarkerPaint(e);
			OnHourMarkerPaint(e);
			OnNumbersPaint(e);
			OnHourHandPaint(e);
			OnMinuteHandPaint(e);
			OnSecondHandPaint(e);
			OnCenterPointPaint(e);
			OnFramePaint(e);
		}

		[DebuggerHidden()]
		protected virtual void OnBackgroundPaint(System.Windows.Forms.PaintEventArgs e)
		{
			BackgroundPaintEvent?.Invoke(this, e);
		}

		[DebuggerHidden()]
		protected virtual void OnMinuteMarkerPaint(System.Windows.Forms.PaintEventArgs e)
		{
			//This will draw all the minute-markers if MinuteMarkerVisible = True.

			double angle;
			PointF startPoint;
			PointF endPoint;
			Pen pen;
			MinuteMarkerPaintEvent?.Invoke(this, e);
			angle = 0.0;
			if (_minuteMarkerVisible)
			{
				pen = new Pen(_minuteMarkerColor, _minuteMarkerWidth);
				if (_hourMarkerVisible)
				{
					//To avoid drawing the minute-markers in the same place
					//as the hour-markers and so to avoid print overlap.
					for (int i = 1; i <= 60; i++)
					{
						if (_hourMarkerStyle == MarkerStyle.Mix)
						{
							//To draw single minute-marker where an hour-marker
							//will not be drawn OR in the place of a number.
							if (i % NumberStep == 0 | i % 5 != 0)
							{
								angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
								endPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio);
								startPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio - _radius * _minuteMarkerRatio);
								e.Graphics.DrawLine(pen, endPoint, startPoint);
							}
						}
						else if (i % (int)_hourMarkerStyle != 0)
						{
							angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
							endPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio);
							startPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio - _radius * _minuteMarkerRatio);
							e.Graphics.DrawLine(pen, endPoint, startPoint);
						}
					}
				}
				else
				{
					//If 'HourMarkerVisible' = false; draw all minute-markers.
					for (int i = 1; i <= 60; i++)
					{
						angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
						endPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio);
						startPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio - _radius * _minuteMarkerRatio);
						e.Graphics.DrawLine(pen, endPoint, startPoint);
					}
				}
				pen.Dispose();
			}
		}

		[DebuggerHidden()]
		protected virtual void OnHourMarkerPaint(System.Windows.Forms.PaintEventArgs e)
		{
			//This will draw all the hour markers if HourMarkerVisible = True.
			double angle;
			PointF startPoint;
			PointF endPoint;
			Pen pen;
			//If there is a paint event then invoke it.
			HourMarkerPaintEvent?.Invoke(this, e);
			angle = 0.0;
			if (_hourMarkerVisible)
			{
				pen = new Pen(_hourMarkerColor, _hourMarkerWidth);
				if (_hourMarkerStyle == MarkerStyle.Mix)
				{
					for (int i = 5; i <= 60; i += 5)
					{
						//To avoid clashing with the numbers.
						if (i % NumberStep != 0)
						{
							angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
							endPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio);
							startPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio - _radius * _hourMarkerRatio);
							e.Graphics.DrawLine(pen, endPoint, startPoint);
						}
					}
				}
				else
				{
					for (int i = (int)_hourMarkerStyle; i <= 60; i += (int)_hourMarkerStyle)
					{
						angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
						endPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio);
						startPoint = GetPoint(_center, angle, _radius * _markerRadiusRatio - _radius * _hourMarkerRatio);
						e.Graphics.DrawLine(pen, endPoint, startPoint);
					}
				}
				pen.Dispose();
			}
		}

		[DebuggerHidden()]
		protected virtual void OnNumbersPaint(System.Windows.Forms.PaintEventArgs e)
		{
			double angle = 0.0;
			PaintEventArgs ePaintEvent = new PaintEventArgs(ForeColor, e);
			PointF point;
			SizeF numberPaintRegion;
			int number;
			string text;
			NumbersPaintEvent?.Invoke(this, ePaintEvent);
			if (_numberVisible)
			{
				for (int i = NumberStep; i <= 60; i += NumberStep)
				{
					number = (int)System.Math.Round(i / 5.0);
					text = _numberStyle == NumberStyle.RomanNumerals ? RomanNumerals[number - 1] : number.ToString();
					numberPaintRegion = e.Graphics.MeasureString(text, Font, new PointF(0f, 0f), StringFormat.GenericDefault);
					angle = 360 * 0.017453292519943295 - UNIT * i + System.Math.PI / 2.0;
					point = GetPoint(new PointF(_center.X + _numberOffset.X, _center.Y + _numberOffset.Y), angle, _radius * _numberRadiusRatio);
					e.Graphics.DrawString(text, Font, ePaintEvent.Brush, point.X - numberPaintRegion.Width / 2f, point.Y - numberPaintRegion.Height / 2f);
				}
			}
			ePaintEvent.Dispose();
		}

		[DebuggerHidden()]
		protected virtual void OnHourHandPaint(System.Windows.Forms.PaintEventArgs e)
		{
			PaintEventArgs ePaintEvent = new PaintEventArgs(_hourHandColor, e);
			Pen pen;
			HourHandPaintEvent?.Invoke(this, ePaintEvent);
			if (_hourHandVisible)
			{
				if (_hourHandWidth == 1f)
				{
					pen = new Pen(ePaintEvent.Brush);
					e.Graphics.DrawPath(pen, _hourHandPath);
					pen.Dispose();
				}
				else
				{
					e.Graphics.FillPath(ePaintEvent.Brush, _hourHandPath);
				}
			}
			ePaintEvent.Dispose();
		}

		[DebuggerHidden()]
		protected virtual void OnMinuteHandPaint(System.Windows.Forms.PaintEventArgs e)
		{
			PaintEventArgs ePaintEvent = new PaintEventArgs(_minuteHandColor, e);
			Pen pen;
			MinuteHandPaintEvent?.Invoke(this, ePaintEvent);
			if (_minuteHandVisible)
			{
				if (_minuteHandWidth == 1f)
				{
					pen = new Pen(ePaintEvent.Brush);
					e.Graphics.DrawPath(pen, _minuteHandPath);
					pen.Dispose();
				}
				else
				{
					e.Graphics.FillPath(ePaintEvent.Brush, _minuteHandPath);
				}
			}
			ePaintEvent.Dispose();
		}

		[DebuggerHidden()]
		protected virtual void OnSecondHandPaint(System.Windows.Forms.PaintEventArgs e)
		{
			PaintEventArgs ePaintEvent = new PaintEventArgs(_secondHandColor, e);
			Pen pen;
			SecondHandPaintEvent?.Invoke(this, ePaintEvent);
			if (_secondHandVisible)
			{
				if (_secondHandWidth == 1f)
				{
					pen = new Pen(ePaintEvent.Brush);
					e.Graphics.DrawPath(pen, _secondHandPath);
					pen.Dispose();
				}
				else
				{
					e.Graphics.FillPath(ePaintEvent.Brush, _secondHandPath);
				}
			}
			ePaintEvent.Dispose();
		}

		[DebuggerHidden()]
		protected virtual void OnCenterPointPaint(System.Windows.Forms.PaintEventArgs e)
		{
			PaintEventArgs ePaintEvent = new PaintEventArgs(_centerPointColor, e);
			CenterPointPaintEvent?.Invoke(this, ePaintEvent);
			if (_centerPointVisible)
			{
				e.Graphics.FillPath(ePaintEvent.Brush, _centerPointPath);
			}
			ePaintEvent.Dispose();
		}

		[DebuggerHidden()]
		protected virtual void OnFramePaint(System.Windows.Forms.PaintEventArgs e)
		{
			Pen pen;

			FramePaintEvent?.Invoke(this, e);
			pen = new Pen(_frameColor);
			if ((_borderStyle & BorderStyle.RoundedFrame) != 0)
			{
				e.Graphics.DrawEllipse(pen, _clockRec.X, _clockRec.Y, _clockRec.Width - 1f, _clockRec.Height - 1f);
			}
			if ((_borderStyle & BorderStyle.SquareFixedSingle) != 0)
			{
				e.Graphics.DrawRectangle(pen, _clockRec.X, _clockRec.Y, _clockRec.Width - 1f, _clockRec.Height - 1f);
			}
			pen.Dispose();
		}

		[DebuggerHidden()]
		protected override void OnResize(EventArgs e)
		{
			//This will set the calculated clock-radius, updates region, clock-region, hand-paths and center-point-path.
			SetClockData();
			SetClockRegion();
			SetHourHandPath(_hourHandPath, _hourHandUpdateRegion);
			SetMinuteHandPath(_minuteHandPath, _minuteHandUpdateRegion);
			SetSecondHandPath(_secondHandPath, _secondHandUpdateRegion);
			SetCenterPointPath(_centerPointPath);
			Refresh();
		}

		[DebuggerHidden()]
		private void OnTimeChanged(EventArgs e)
		{
			TimeChangedEvent?.Invoke(this, e);
		}

		[DebuggerHidden()]
		private void OnUtcChanged(EventArgs e)
		{
			UtcChangedEvent?.Invoke(this, e);
		}
	}
}
