/*
 * Drives the forms through PerformClick on their buttons, then checks the messages they show, the
 * students.txt they share and which windows are open. A message box blocks the click that shows
 * it, so Click runs a timer inside the box's modal loop to record each text and close the box. One
 * test starts the program the same way and ends its message loop by closing the main menu from a
 * timer. Parallel runs are disabled because the open forms, the message loop and the file are
 * shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using School_System.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace School_System.Tests
{
    // Drives the program's forms through their own buttons. Each test starts with no students
    // enrolled and no form open.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The same base-directory path both forms use, so the tests see exactly what enrollment
        /// wrote.
        /// </summary>
        static readonly string StudentsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "students.txt");

        public FormTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test;
            // File.Delete does nothing when the file is absent.
            File.Delete(StudentsFile);
        }

        public void Dispose()
        {
            // Disposes the forms a test left open, working from a snapshot, since disposing a form
            // removes it from OpenForms while the collection is being walked.
            foreach (Form form in OpenForms())
                form.Dispose();
            // Outside a message loop, an Exit leaves a quit message that would end the next
            // test's message box at once.
            Application.DoEvents();
            File.Delete(StudentsFile);
        }

        static Form[] OpenForms()
        {
            // Copies the collection so callers can close or dispose forms while looping over the
            // result.
            return Application.OpenForms.Cast<Form>().ToArray();
        }

        // Clicks a main menu button and returns the window it opens.
        static T OpenFromMenu<T>(Func<Main, Button> menuButton) where T : Form
        {
            var menu = new Main();
            menu.Show();
            menuButton(menu).PerformClick();
            // Single fails the test unless exactly one form of that type is visible; hidden ones
            // are ignored.
            return OpenForms().OfType<T>().Single(form => form.Visible);
        }

        // Clicks the button and returns the texts of the message boxes it showed, closing each.
        static List<string> Click(Button button)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                // Fires every 50 ms inside a message box's modal loop. The box's type and its
                // private text field are found by name through reflection, and closing the box
                // returns control to the click.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in OpenForms().Where(form => form.GetType().Name == "MessageBoxForm"))
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // PerformClick returns only after the handler and any boxes it showed are done;
                // when no box is shown, the list stays empty.
                button.PerformClick();
            }
            return texts;
        }

        static List<string> Enroll(student form, string id, string name, string password)
        {
            form.StudId.Text = id;
            form.StudName.Text = name;
            form.studpass.Text = password;
            return Click(form.Button1);
        }

        static List<string> LogIn(loginstud form, string id, string password)
        {
            form.StudId.Text = id;
            form.studpass.Text = password;
            return Click(form.Button1);
        }

        [Fact]
        public void ProgramStartsWithTheMainMenu()
        {
            Type mainFormType = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Stopped first so the check runs once. Closing the main menu ends Run because
                    // the application shuts down after its main form closes.
                    timer.Stop();
                    Form menu = OpenForms().Single();
                    mainFormType = menu.GetType();
                    menu.Close();
                };
                timer.Start();
                // Blocks in the application's message loop until the timer closes the menu.
                MyApplication.Main(new string[0]);
            }
            Assert.Equal(typeof(Main), mainFormType);
        }

        [Fact]
        public void EnrollmentAppendsEachStudentAndClearsTheBoxes()
        {
            var form = OpenFromMenu<student>(menu => menu.Button1);
            Assert.Equal(new[] { "Student Ana Cruz is enrolled." }, Enroll(form, "2024-01", "Ana Cruz", "pw1"));
            // Concatenated, all three boxes must be empty after a successful enrollment.
            Assert.Equal("", form.StudId.Text + form.StudName.Text + form.studpass.Text);
            Enroll(form, "2024-02", "Ben Reyes", "pw2");
            Assert.Equal(new[] { "2024-01,Ana Cruz,pw1", "2024-02,Ben Reyes,pw2" }, File.ReadAllLines(StudentsFile));
        }

        [Fact]
        public void EnrollmentRefusesAnEmptyBoxAndARepeatedId()
        {
            var form = OpenFromMenu<student>(menu => menu.Button1);
            Assert.Equal(new[] { "Please fill in all fields." }, Enroll(form, "2024-01", "", "pw1"));
            // An entry refused for an empty box must not create the file.
            Assert.False(File.Exists(StudentsFile));
            Enroll(form, "2024-01", "Ana Cruz", "pw1");
            Assert.Equal(new[] { "Student ID Number 2024-01 is already enrolled." }, Enroll(form, "2024-01", "Ben Reyes", "pw2"));
            Assert.Single(File.ReadAllLines(StudentsFile));
        }

        [Fact]
        public void EnrolledStudentLogsInAndAWrongPasswordIsRefused()
        {
            Enroll(OpenFromMenu<student>(menu => menu.Button1), "2024-01", "Ana Cruz", "pw1");
            var form = OpenFromMenu<loginstud>(menu => menu.Button4);
            Assert.Equal(new[] { "Welcome, Ana Cruz!" }, LogIn(form, "2024-01", "pw1"));
            Assert.Equal(new[] { "Invalid Student ID Number or Password." }, LogIn(form, "2024-01", "pw2"));
        }

        [Fact]
        public void StudentLoginWithNobodyEnrolledIsRefused()
        {
            var form = OpenFromMenu<loginstud>(menu => menu.Button4);
            Assert.Equal(new[] { "Invalid Student ID Number or Password." }, LogIn(form, "", ""));
        }

        [Fact]
        public void TeacherLoginOpensTheAdminMenuOnlyForTheRightPassword()
        {
            var form = OpenFromMenu<Emp>(menu => menu.Button2);
            form.TchrId.Text = "1001";
            form.tchrpass.Text = "wrong";
            // A wrong password must give one message and leave the teacher form open. The right
            // one must then show no message, hide the form and leave one visible admin menu.
            Assert.Equal(new[] { "Invalid Teacher ID Number or Password." }, Click(form.Button1));
            Assert.True(form.Visible);
            form.tchrpass.Text = "teacher123";
            Assert.Empty(Click(form.Button1));
            Assert.False(form.Visible);
            Assert.True(OpenForms().OfType<adminmenu>().Single().Visible);
        }

        [Fact]
        public void BackReturnsToANewMainMenu()
        {
            var form = OpenFromMenu<student>(menu => menu.Button1);
            form.Button2.PerformClick();
            Assert.False(form.Visible);
            Assert.Single(OpenForms().OfType<Main>(), menu => menu.Visible);
        }

        [Fact]
        public void ExitOnAWindowTheMenuOpenedClosesEveryForm()
        {
            // Exit from a window the menu opened must leave no form open, the menus included.
            OpenFromMenu<Emp>(menu => menu.Button2).Button3.PerformClick();
            Assert.Empty(OpenForms());
        }
    }
}
