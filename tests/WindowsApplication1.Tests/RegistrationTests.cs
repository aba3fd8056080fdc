/*
 * Registers teachers, sections and session visits through their forms, then checks the database
 * rows, each form's dataset and what the report forms show. Several tests seed tables with SQL
 * through Scalar and then open the form again, so the copy in use loads the seeded rows into its
 * lists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NUnit.Framework;

namespace WindowsApplication1.Tests
{
    [TestFixture]
    public class RegistrationTests : FormTest
    {
        /// <summary>
        /// fieldsAndValues alternates box names and texts: ("a", "1", "b", "2") sets box a to 1 and
        /// box b to 2.
        /// </summary>
        private static void Fill(Form form, params string[] fieldsAndValues)
        {
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                Field<TextBox>(form, fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
        }

        [Test]
        public void TeachersAreRegisteredWithAPhotoThatTheReportsPopupShows()
        {
            Form1 form = Open<Form1>("داده های پایه", "ثبت اساتید");
            Fill(form, "tech_idTextBox", "1", "tech_nameTextBox", "علی", "tech_familyTextBox", "رضایی", "tech_telTextBox", "0211", "tech_madrakTextBox", "کارشناسی", "tech_degreeTextBox", "ریاضی");
            Field<PictureBox>(form, "picmember").Image = new Bitmap(5, 3);
            Press(form, Keys.Insert);
            // The photo is cleared before the second teacher is added, so only teacher 1 has one.
            // The boxes not refilled keep the first teacher's values.
            Field<PictureBox>(form, "picmember").Image = null;
            Fill(form, "tech_idTextBox", "2", "tech_familyTextBox", "احمدی");
            Press(form, Keys.Insert);
            Assert.AreEqual(2, Field<DataSet1>(form, "ds").techer.Rows.Count);

            crystech reports = Open<crystech>("گزارشات", "گزارشات حضور استاتید");
            // The panel title is clicked before the teacher combo is read.
            ClickTitle(reports, "expandablePanel2");
            ComboBoxEx teachers = Field<ComboBoxEx>(reports, "comboBoxEx2");
            // Items are listed by family name in the order they were inserted.
            CollectionAssert.AreEqual(new[] { "رضایی", "احمدی" }, teachers.Items.Cast<object>().Select(teachers.GetItemText).ToArray());
            // SelectedValue is given 1L because ids are stored as long, and a boxed int 1 does not
            // equal a boxed long 1.
            teachers.SelectedValue = 1L;
            // Moving the mouse over the combo fills the popup form with the selected teacher's
            // photo (5×3) and phone number.
            Raise(teachers, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.AreEqual(new Size(5, 3), Field<Form4>(reports, "bol").picmember.Image.Size);
            Assert.AreEqual("0211", Field<Form4>(reports, "bol").tech_tel.Text);
        }

        [Test]
        public void ATeacherWithoutCodeOrFamilyIsRefused()
        {
            Form1 form = Open<Form1>("داده های پایه", "ثبت اساتید");
            ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider1");
            // Only the family name is filled, so the code error is checked first. Then the code is
            // set and the family name cleared, which gives the family error. Neither attempt is
            // saved.
            Fill(form, "tech_familyTextBox", "رضایی");
            Press(form, Keys.Insert);
            Assert.AreEqual("کد استاد خالی است", errors.GetError(Field<TextBox>(form, "tech_idTextBox")));
            Fill(form, "tech_idTextBox", "1", "tech_familyTextBox", "");
            Press(form, Keys.Insert);
            Assert.AreEqual("نام خانوادگی خالی است", errors.GetError(Field<TextBox>(form, "tech_familyTextBox")));
            Assert.AreEqual(0L, Scalar("SELECT count(*) FROM techer"));
        }

        [Test]
        public void SectionsAndTheStatusOfTheirSessionsAreRegistered()
        {
            // The form is opened once before seeding and once after, so the copy used below loads
            // the seeded lessons and teachers into its combo boxes.
            Open<Form3>("داده های پایه", "ثبت سکشن");
            Scalar("INSERT INTO Lesson (les_id, les_title) VALUES (1, 'ریاضی'), (2, 'فیزیک')");
            Scalar("INSERT INTO techer (tech_id, tech_family) VALUES (1, 'رضایی'), (2, 'احمدی')");
            Form3 form = Open<Form3>("داده های پایه", "ثبت سکشن");
            foreach (long section in new[] { 1L, 2L })
            {
                // Section 1 becomes session 10 with lesson 1 and teacher 2. Section 2 becomes
                // session 20 with lesson 2 and teacher 1. This gives "10:1:2 20:2:1".
                Fill(form, "ses_idTextBox", (section * 10).ToString());
                Field<ComboBoxEx>(form, "les_idcomboBoxEx").SelectedValue = section;
                Field<ComboBoxEx>(form, "tech_idcomboBoxEx").SelectedValue = 3 - section;
                Press(form, Keys.Insert);
            }
            Assert.AreEqual(2, Field<DataSet1>(form, "ds").Sesiontbl.Rows.Count);
            Assert.AreEqual("10:1:2 20:2:1", Scalar("SELECT group_concat(ses_id || ':' || les_id || ':' || tech_id, ' ') FROM Sesiontbl"));
            Fill(form, "ses_idTextBox", "10", "visit_dateTextBox", "1389/09/25");
            // F2 records a visit for an existing session code. Indexes 4 and 2 pick the two visit
            // types that the final query expects.
            Field<ComboBoxEx>(form, "visit_typecomboBoxEx").SelectedIndex = 4;
            Press(form, Keys.F2);
            Fill(form, "ses_idTextBox", "20", "visit_dateTextBox", "1389/09/26");
            Field<ComboBoxEx>(form, "visit_typecomboBoxEx").SelectedIndex = 2;
            Press(form, Keys.F2);
            Assert.AreEqual("10:1389/09/25:برگزارشد 20:1389/09/26:لغو", Scalar("SELECT group_concat(ses_id || ':' || visit_date || ':' || visit_type, ' ') FROM Sesionvisit"));
        }

        [Test]
        public void ASectionWithoutCodeIsRefused()
        {
            Form3 form = Open<Form3>("داده های پایه", "ثبت سکشن");
            // With an empty code, both Insert and F2 are refused, and neither table gains a row.
            Press(form, Keys.Insert);
            Press(form, Keys.F2);
            Assert.AreEqual("کد سکشن خالی است", Field<ErrorProvider>(form, "errorProvider1").GetError(Field<TextBox>(form, "ses_idTextBox")));
            Assert.AreEqual(0L, Scalar("SELECT (SELECT count(*) FROM Sesiontbl) + (SELECT count(*) FROM Sesionvisit)"));
        }

        [Test]
        public void TheReportsShowTheTeachersAndTheSectionsWithTheirSessions()
        {
            Open<Form7>("گزارشات", "گزارش اساتید");
            Scalar("INSERT INTO techer (tech_id, tech_family) VALUES (1, 'رضایی'), (2, 'احمدی')");
            // Values are given by position for the table's three columns: session, lesson,
            // teacher.
            Scalar("INSERT INTO Sesiontbl VALUES (10, 1, 1), (20, 1, 2)");
            // Session 10 gets two visits and session 20 gets one.
            Scalar("INSERT INTO Sesionvisit (ses_id, visit_type) VALUES (10, 'لغو'), (10, 'برگزارشد'), (20, 'لغو')");
            Form7 teachers = Open<Form7>("گزارشات", "گزارش اساتید");
            Assert.IsInstanceOf<CrystalReport3>(Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(teachers, "crystalReportViewer1").ReportSource);
            Assert.AreEqual(2, Shown(teachers, "techer").Rows.Count);
            Form8 sections = Open<Form8>("گزارشات", "گزارش سکشن و وضعیت جلسات");
            Assert.AreEqual(2, Shown(sections, "Sesiontbl").Rows.Count);
            // All three visits are shown, not one row per session.
            Assert.AreEqual(3, Shown(sections, "Sesionvisit").Rows.Count);
        }
    }
}
