/*
 * Drives the lesson form through its key shortcuts and field events, then checks the form's
 * dataset, the database and the error provider after each step. SetUp opens a fresh form before
 * every test and keeps its code and title boxes, so each test starts from that form. A code is
 * entered through LeaveCode, because setting Text alone does not raise Leave, and the form reacts
 * to a code only when that event is raised.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NUnit.Framework;

namespace WindowsApplication1.Tests
{
    [TestFixture]
    public class LessonTests : FormTest
    {
        private Form2 form;
        private TextBox code;
        private TextBox title;

        [SetUp]
        public void OpenLessons()
        {
            form = Open<Form2>("داده های پایه", "ثبت درس");
            code = Field<TextBox>(form, "les_idTextBox");
            title = Field<TextBox>(form, "les_titleTextBox");
        }

        private void LeaveCode(string text)
        {
            code.Text = text;
            Raise(code, "OnLeave", EventArgs.Empty);
        }

        [Test]
        public void ALessonIsAddedFoundEditedAndDeletedWithInsF2AndDel()
        {
            // Code 7 is not stored yet, so leaving it adds nothing, and Insert then saves the
            // typed title and units as a new row.
            LeaveCode("7");
            title.Text = "ریاضی";
            Field<NumericUpDown>(form, "les_totalunitnumericUpDown").Value = 3;
            Press(form, Keys.Insert);
            Assert.AreEqual(1, Field<DataSet1>(form, "ds").Lesson.Rows.Count);
            Assert.IsFalse(Field<ButtonItem>(form, "buttonItem1").Visible);
            title.Text = "هندسه";
            Press(form, Keys.F2);
            Assert.AreEqual("هندسه", Scalar("SELECT les_title FROM Lesson WHERE les_id = 7"));
            // Code 8 matches no row, so leaving it clears the title and swaps which toolbar
            // buttons are visible.
            LeaveCode("8");
            Assert.AreEqual("", title.Text);
            Assert.IsTrue(Field<ButtonItem>(form, "buttonItem1").Visible);
            Assert.IsFalse(Field<ButtonItem>(form, "buttonItem3").Visible);
            // The units box is zeroed first, so the later value 3 can only come from reloading the
            // row for code 7.
            Field<NumericUpDown>(form, "les_totalunitnumericUpDown").Value = 0;
            LeaveCode("7");
            Assert.AreEqual("هندسه", title.Text);
            Assert.AreEqual(3, Field<NumericUpDown>(form, "les_totalunitnumericUpDown").Value);
            // The field combo is never set in this test, so this value comes from the form itself.
            Assert.AreEqual("کامپیوتر", Field<ComboBox>(form, "les_fieldcomboBoxEx1").Text);
            // Prepared before Delete is pressed, so a message box shown during the delete does not
            // block the test.
            DismissMessageBox();
            Press(form, Keys.Delete);
            // The count is compared as 0L because Scalar returns it as a long.
            Assert.AreEqual(0L, Scalar("SELECT count(*) FROM Lesson"));
            Assert.AreEqual(0, Field<DataSet1>(form, "ds").Lesson.Rows.Count);
        }

        [Test]
        public void AnEmptyCodeOrTitleIsRefusedWithItsErrorBesideTheField()
        {
            ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider1");
            // With both boxes empty, only the code error is set; the title error appears once a
            // code is filled in.
            Press(form, Keys.Insert);
            Assert.AreEqual("کد درس خالی است", errors.GetError(code));
            code.Text = "7";
            Press(form, Keys.Insert);
            Assert.AreEqual("", errors.GetError(code));
            Assert.AreEqual("عنوان درس خالی است", errors.GetError(title));
            Assert.AreEqual(0L, Scalar("SELECT count(*) FROM Lesson"));
        }

        [Test]
        public void TheCodeFieldTakesDigitsAndBackspaceOnly()
        {
            // 'a' and '-' must be marked Handled (refused), while '5' and backspace must pass
            // through.
            foreach (char key in new[] { 'a', '5', '\b', '-' })
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                Raise(code, "OnKeyPress", press);
                Assert.AreEqual(!char.IsDigit(key) && key != '\b', press.Handled, key.ToString());
            }
        }
    }
}
