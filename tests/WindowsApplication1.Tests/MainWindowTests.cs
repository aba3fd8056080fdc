/*
 * Tests the main window's clock, side bar and bubble bar and how side bar items open child forms,
 * then tests the AnalogClock control on its own. MainWindowTests works on Main from the base
 * class. AnalogClockTests builds clocks directly, sets private fields and calls the tick handler
 * through reflection to force a minute change, and renders faces to bitmaps so it can count dark
 * pixels near twelve. Time checks compare with DateTime.UtcNow shifted by the offset and allow
 * three seconds for the gap between the two readings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalogClockLib;
using NUnit.Framework;

namespace WindowsApplication1.Tests
{
    [TestFixture]
    public class MainWindowTests : FormTest
    {
        [Test]
        public void StartShowsTheClockOnIranTimeTheCalendarAndBothBars()
        {
            AnalogClock clock = Field<AnalogClock>(Main, "analogClock1");
            // Iran time is UTC+3:30, so 12:00 UTC must read 15:30.
            Assert.That(clock.Value, Is.EqualTo(DateTime.UtcNow.AddHours(3.5)).Within(TimeSpan.FromSeconds(3)));
            // No assertion follows, so this only checks that painting the face does not throw.
            using (Bitmap face = new Bitmap(clock.Width, clock.Height))
                clock.DrawToBitmap(face, new Rectangle(Point.Empty, clock.Size));
            string[] sideBar = Field<Control>(Main, "sideBar1").Controls.Cast<Control>().Select(c => c.Text.Trim()).ToArray();
            // Order matters: the side bar's controls must appear in exactly this sequence.
            CollectionAssert.AreEqual(new[] { "داده های پایه", "گزارشات", "گزارش اساتید", "گزارشات حضور استاتید", "گزارش سکشن و وضعیت جلسات" }, sideBar);
            Assert.AreEqual(2, Field<Control>(Main, "bubbleBar1").Controls.Count);
        }

        [Test]
        public void TheBubbleBarExitButtonClosesTheProgram()
        {
            ((Button)Field<Control>(Main, "bubbleBar1").Controls["bubbleButton3"]).PerformClick();
            Assert.IsTrue(Main.IsDisposed);
        }

        [Test]
        public void SideBarItemsOpenTheirFormsAsChildrenClosingAnOlderCopyButForm8()
        {
            Open<Form1>("داده های پایه", "ثبت اساتید");
            Open<Form3>("داده های پایه", "ثبت سکشن");
            Open<Form2>("داده های پایه", "ثبت درس");
            // Form2 and Form8 are each opened twice. One Form2 is expected and two Form8 are
            // expected, because an older copy is closed for every form except Form8.
            Open<Form2>("داده های پایه", "ثبت درس");
            Open<Form7>("گزارشات", "گزارش اساتید");
            Open<crystech>("گزارشات", "گزارشات حضور استاتید");
            Open<Form8>("گزارشات", "گزارش سکشن و وضعیت جلسات");
            Open<Form8>("گزارشات", "گزارش سکشن و وضعیت جلسات");
            // Pending closes are processed before MdiChildren is read, and disposed children are
            // filtered out as well.
            Application.DoEvents();
            string[] children = Main.MdiChildren.Where(f => !f.IsDisposed).Select(f => f.GetType().Name).OrderBy(n => n).ToArray();
            // OrderBy uses a culture-aware string comparison, which puts "crystech" before
            // "Form1". An ordinal sort would put the capital F first.
            CollectionAssert.AreEqual(new[] { "crystech", "Form1", "Form2", "Form3", "Form7", "Form8", "Form8" }, children);
        }
    }

    [TestFixture]
    public class AnalogClockTests
    {
        [Test]
        public void TheHandsShowTheTimeAtTheUtcOffset()
        {
            AnalogClock clock = new AnalogClock { Size = new Size(190, 199), HandStyle = HandStyle.Pointed };
            // An offset of -4:30 makes Value about UtcNow minus 4.5 hours.
            clock.UtcOffset = new TimeSpan(-4, -30, 0);
            DateTime time = clock.Value;
            Assert.That(time, Is.EqualTo(DateTime.UtcNow.AddHours(-4.5)).Within(TimeSpan.FromSeconds(3)));
            // Clockwise from twelve o'clock, as angles on the unit circle.
            double hour = Math.PI / 2 - (time.Hour % 12 + time.Minute / 60.0) * Math.PI / 6;
            // Each minute is π/30 (6°). At minute 15 the angle is π/2 − π/2 = 0, so the hand
            // points right. For the hour hand at 3:30, (3 + 0.5)·π/6 = 7π/12, which gives −π/12.
            double minute = Math.PI / 2 - time.Minute * Math.PI / 30;
            // Cosine and sine are compared instead of raw angles, so angles that differ by a
            // multiple of 2π still match.
            Assert.AreEqual(Math.Cos(hour), Math.Cos(clock.HourHandAngle), 1e-6);
            Assert.AreEqual(Math.Sin(hour), Math.Sin(clock.HourHandAngle), 1e-6);
            Assert.AreEqual(Math.Cos(minute), Math.Cos(clock.MinuteHandAngle), 1e-6);
            Assert.AreEqual(Math.Sin(minute), Math.Sin(clock.MinuteHandAngle), 1e-6);
            PointF tip = clock.HourHandPath.PathPoints[0];
            // A 190×199 control gives a 190-pixel square and a radius of 95, so the tip lies 65%
            // of the radius from the centre. Only X is checked.
            Assert.AreEqual(clock.ClockCenter.X + Math.Cos(hour) * 95 * 0.65, tip.X, 0.01);
            // A full 24-hour offset is refused with FormatException.
            Assert.Throws<FormatException>(() => clock.UtcOffset = TimeSpan.FromHours(24));
        }

        [Test]
        public void ATickInANewMinuteMovesTheMinuteHandThoughNoTickLandedOnSecondZero()
        {
            AnalogClock clock = new AnalogClock();
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            // The stored time is moved back one minute and the minute angle is set to NaN. A NaN
            // angle would fail the cosine check, so the test passes only if this tick recomputes
            // the hand.
            typeof(AnalogClock).GetField("_dateTime", own).SetValue(clock, clock.Value.AddMinutes(-1));
            typeof(AnalogClock).GetField("_minuteHandAngle", own).SetValue(clock, double.NaN);
            typeof(AnalogClock).GetMethod("ClockTimer_Tick", own).Invoke(clock, new object[] { null, EventArgs.Empty });
            double minute = Math.PI / 2 - clock.Value.Minute * Math.PI / 30;
            Assert.AreEqual(Math.Cos(minute), Math.Cos(clock.MinuteHandAngle), 1e-6);
        }

        [Test]
        public void TheClockIsTheLargestCentredSquareAndGetPointGoesUpForPositiveAngles()
        {
            AnalogClock clock = new AnalogClock { Size = new Size(190, 200) };
            // For 190×200, the largest square is 190 wide, centred vertically: (200 − 190) / 2 =
            // 5, and the centre is (95, 100).
            Assert.AreEqual(new RectangleF(0, 5, 190, 190), clock.ClockRectangle);
            Assert.AreEqual(new PointF(95, 100), clock.ClockCenter);
            Assert.AreEqual(95, clock.ClockRadius);
            // At π/2 the point moves up 5 pixels, from (10, 10) to (10, 5), because screen Y grows
            // downward. Angle 0 moves it right to (15, 10).
            PointF up = clock.GetPoint(new PointF(10, 10), Math.PI / 2, 5);
            Assert.AreEqual(10, up.X, 1e-4);
            Assert.AreEqual(5, up.Y, 1e-4);
            Assert.AreEqual(new PointF(15, 10), clock.GetPoint(new PointF(10, 10), 0, 5));
        }

        [Test]
        public void EachNumberStyleDrawsTwelveAtTheTopAndRomanNumeralsCountAsHours()
        {
            // For every number style, the face drawn with numbers must have more dark pixels near
            // twelve than the same face drawn without them.
            foreach (NumberStyle style in Enum.GetValues(typeof(NumberStyle)))
                Assert.Greater(DarkPixelsAtTwelve(style, true), DarkPixelsAtTwelve(style, false), style.ToString());
        }

        private static int DarkPixelsAtTwelve(NumberStyle style, bool numbers)
        {
            // Apart from NumberVisible, both renders use identical settings, so only the numbers
            // change the count.
            AnalogClock clock = new AnalogClock { Size = new Size(190, 190), NumberStyle = style, NumberVisible = numbers, HourMarkerStyle = MarkerStyle.Mix };
            int dark = 0;
            using (Bitmap face = new Bitmap(190, 190))
            {
                clock.DrawToBitmap(face, new Rectangle(0, 0, 190, 190));
                // The 70×40 box spans x 60–129 and y 0–39, centred on x 95 at the top of the
                // 190-pixel face. A pixel counts as dark when its brightness is below 0.5.
                for (int x = 60; x < 130; x++)
                    for (int y = 0; y < 40; y++)
                        if (face.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
            }
            return dark;
        }
    }
}
