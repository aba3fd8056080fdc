/*
 * Tests the attendance report form end to end. Setup opens the form from the main window's side
 * bar, writes teachers, sections and visits straight into the database, and leaves the tests to
 * drive the form's fields and buttons. SessionsHeld is shared by the threshold tests: it sets a
 * count and a visit type, runs the first report and returns the ids of the teachers that the
 * report's "tost" table lists. Other tests check the second report for one chosen teacher and the
 * popup shown when the pointer hovers over the teacher picker.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using NUnit.Framework;

namespace WindowsApplication1.Tests
{
    [TestFixture]
    public class AttendanceReportTests : FormTest
    {
        private crystech form;

        // The form makes the database; then two teachers (the first with a photo), a section each; the first's sessions were held
        // twice and cancelled once, the second's held once and cancelled three times.
        [SetUp]
        public void OpenReportsAndWriteSessions()
        {
            // NUnit runs FormTest's SetUp first, so the old database is gone and the main window
            // is open. The report form must be opened before the inserts because opening it is
            // what creates the database they write to.
            form = Open<crystech>("گزارشات", "گزارشات حضور استاتید");
            byte[] photo;
            using (Bitmap image = new Bitmap(4, 4))
            using (MemoryStream stream = new MemoryStream())
            {
                // Saving as PNG gives real image bytes, which the popup test later loads back as a
                // 4 by 4 picture.
                image.Save(stream, ImageFormat.Png);
                photo = stream.ToArray();
            }
            // Each "?" is filled positionally from the arguments that follow, so the photo bytes
            // go into the last column.
            Scalar("INSERT INTO techer VALUES (1, 'علی', 'رضایی', '0211', 'کارشناسی', 'ریاضی', ?)", photo);
            // Only the id and the names are written, so this teacher has no photo or other
            // details.
            Scalar("INSERT INTO techer (tech_id, tech_name, tech_family) VALUES (2, 'مریم', 'احمدی')");
            Scalar("INSERT INTO Sesiontbl VALUES (10, 1, 1), (20, 1, 2)");
            // Each entry splits at the colon into the section id and the visit type for one visit
            // row.
            foreach (string visit in new[] { "10:برگزارشد", "10:برگزارشد", "10:لغو", "20:برگزارشد", "20:لغو", "20:لغو", "20:لغو" })
                Scalar("INSERT INTO Sesionvisit (ses_id, visit_type) VALUES (?, ?)", visit.Split(':')[0], visit.Split(':')[1]);
        }

        /// <summary>
        /// Returns the teacher ids in the order the filtered table holds them, so the tests compare
        /// ordered arrays.
        /// </summary>
        private long[] SessionsHeld(int atLeast, string type)
        {
            Field<IntegerInput>(form, "integerInput1").Value = atLeast;
            ComboBoxEx types = Field<ComboBoxEx>(form, "comboBoxEx1");
            // Single fails the test unless exactly one item in the type list has this text.
            types.SelectedItem = types.Items.Cast<ComboItem>().Single(i => i.Text == type);
            Field<ButtonX>(form, "buttonX1").PerformClick();
            Assert.IsInstanceOf<CrystalReport1>(Field<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            // The teacher table keeps both teachers whatever the filter is; only "tost" is
            // narrowed.
            Assert.AreEqual(2, Shown(form, "techer").Rows.Count);
            // SQLite integers come back as long, so the ids are cast to long and not to int.
            return Shown(form, "tost").Rows.Cast<DataRow>().Select(r => (long)r["tech_id"]).ToArray();
        }

        [Test]
        public void SessionsHeldShowsTheTeachersWithAtLeastNOfTheChosenType()
        {
            ClickTitle(form, "expandablePanel1");
            // Clicking the title expands the panel to its full expanded size.
            Assert.AreEqual(Field<ExpandablePanel>(form, "expandablePanel1").ExpandedBounds.Size, Field<ExpandablePanel>(form, "expandablePanel1").Size);
            Field<IntegerInput>(form, "integerInput1").Value = 1;
            Field<ButtonX>(form, "buttonX1").PerformClick();
            // No type was picked, so the default type stays selected, and no visits of that type
            // exist.
            Assert.AreEqual("تاخیراستاد", Field<ComboBoxEx>(form, "comboBoxEx1").Text);
            Assert.AreEqual(0, Shown(form, "tost").Rows.Count);
            // Teacher 1 has 2 held sessions and teacher 2 has 1, so a threshold of 2 keeps only
            // teacher 1.
            CollectionAssert.AreEqual(new[] { 1L }, SessionsHeld(2, "برگزارشد"));
        }

        [Test]
        public void TheSavedQueryCountsOnlyTheChosenTypeAgainstTheThreshold()
        {
            // For held sessions the counts are 2 and 1, so a threshold of 1 keeps both teachers.
            // For cancelled sessions the counts are 1 and 3, so 3 keeps only teacher 2 and 4 keeps
            // neither. A type with no visits matches no teacher.
            CollectionAssert.AreEqual(new[] { 1L, 2L }, SessionsHeld(1, "برگزارشد"));
            CollectionAssert.AreEqual(new[] { 2L }, SessionsHeld(3, "لغو"));
            CollectionAssert.AreEqual(new long[0], SessionsHeld(4, "لغو"));
            CollectionAssert.AreEqual(new long[0], SessionsHeld(1, "غیبت استاد"));
        }

        [Test]
        public void OneTeachersStatusShowsThatTeacherWithSectionsAndVisits()
        {
            ClickTitle(form, "expandablePanel2");
            ComboBoxEx teachers = Field<ComboBoxEx>(form, "comboBoxEx2");
            // The picker shows family names in the order the teachers were inserted.
            CollectionAssert.AreEqual(new[] { "رضایی", "احمدی" }, teachers.Items.Cast<object>().Select(teachers.GetItemText).ToArray());
            teachers.SelectedValue = 2L;
            Field<ButtonX>(form, "buttonX2").PerformClick();
            Assert.IsInstanceOf<CrystalReport2>(Field<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.AreEqual("احمدی", Shown(form, "techer").Rows.Cast<DataRow>().Single()["tech_family"]);
            // The section and visit tables show all 2 sections and 7 visits, not just the chosen
            // teacher's.
            Assert.AreEqual(2, Shown(form, "Sesiontbl").Rows.Count);
            Assert.AreEqual(7, Shown(form, "Sesionvisit").Rows.Count);
        }

        [Test]
        public void HoveringThePickerPopsUpTheTeacherWithPhotoAndLeavingHidesIt()
        {
            ClickTitle(form, "expandablePanel2");
            ComboBoxEx teachers = Field<ComboBoxEx>(form, "comboBoxEx2");
            teachers.SelectedValue = 1L;
            // The protected OnMouseMove is called at point (5, 5), just as a real pointer move
            // would call it.
            Raise(teachers, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Form4 popup = Field<Form4>(form, "bol");
            Assert.IsTrue(popup.Visible);
            Assert.AreEqual(new[] { "علی", "رضایی", "0211", "کارشناسی", "ریاضی" }, new[] { popup.Tech_name.Text, popup.tech_family.Text, popup.tech_tel.Text, popup.tech_madrak.Text, popup.tech_degree.Text });
            Assert.AreEqual(new Size(4, 4), popup.picmember.Image.Size);
            Raise(teachers, "OnMouseLeave", EventArgs.Empty);
            Assert.IsFalse(popup.Visible);
        }
    }
}
