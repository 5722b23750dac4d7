/*
 * Enrolls a student by appending the typed ID, full name and password as one comma-separated line
 * of students.txt in the program's base directory; this is the file the login form reads through
 * loginstud.Accounts. Submit refuses the entry when any box is empty or when the file already
 * holds the ID. Otherwise it appends the line, confirms it in a message box and empties the boxes
 * for the next student. Back and Exit behave as on the login form: a new main menu replaces this
 * window, or the whole application ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace School_System
{
    /// <summary>
    /// Enrollment: each student is appended to students.txt beside the program as one line
    /// "ID,Full Name,Password", which the student login form reads.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class student : Form
    {
        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        public student() : base()
        {
            // Builds the controls; assigning Button1 to Button3 here runs their property setters,
            // which attach the Click handlers.
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose (bool disposing)
        {
            // base.Dispose runs in the finally whatever happens while disposing the component
            // container.
            try {
                if (disposing && components is not null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            StudId = new TextBox();
            StudName = new TextBox();
            studpass = new TextBox();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            SuspendLayout();
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Papyrus", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.Location = new System.Drawing.Point(114, 29);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(233, 42);
            Label1.TabIndex = 0;
            Label1.Text = "Lakeview Academy";
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label2.Location = new System.Drawing.Point(12, 111);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(171, 25);
            Label2.TabIndex = 1;
            Label2.Text = "Student ID Number";
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label3.Location = new System.Drawing.Point(37, 168);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(91, 25);
            Label3.TabIndex = 2;
            Label3.Text = "Full Name";
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label4.Location = new System.Drawing.Point(37, 225);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(86, 25);
            Label4.TabIndex = 3;
            Label4.Text = "Password";
            StudId.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            StudId.Location = new System.Drawing.Point(222, 111);
            StudId.Name = "StudId";
            StudId.Size = new System.Drawing.Size(207, 33);
            StudId.TabIndex = 4;
            StudName.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            StudName.Location = new System.Drawing.Point(222, 168);
            StudName.Name = "StudName";
            StudName.Size = new System.Drawing.Size(207, 33);
            StudName.TabIndex = 5;
            studpass.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            studpass.Location = new System.Drawing.Point(222, 225);
            studpass.Name = "studpass";
            studpass.PasswordChar = '*';
            studpass.ShortcutsEnabled = false;
            studpass.Size = new System.Drawing.Size(207, 33);
            studpass.TabIndex = 6;
            studpass.UseSystemPasswordChar = true;
            Button1.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button1.Location = new System.Drawing.Point(42, 301);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(148, 53);
            Button1.TabIndex = 7;
            Button1.Text = "Submit";
            Button1.UseVisualStyleBackColor = true;
            Button2.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button2.Location = new System.Drawing.Point(240, 302);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(148, 52);
            Button2.TabIndex = 8;
            Button2.Text = "Back";
            Button2.UseVisualStyleBackColor = true;
            Button3.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button3.Location = new System.Drawing.Point(139, 387);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(148, 57);
            Button3.TabIndex = 9;
            Button3.Text = "Exit";
            Button3.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(441, 487);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(studpass);
            Controls.Add(StudName);
            Controls.Add(StudId);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Name = "student";
            Text = "Lakeview Academy School System";
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual Label Label1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label3 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label4 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// These three boxes are the whole input. Submit reads them and clears them only after a
        /// successful enrollment, while the tests set their Text directly.
        /// </summary>
        internal virtual TextBox StudId { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox StudName { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox studpass { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        private Button withEventsField_Button1;
        internal virtual Button Button1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button1; }

            // Moves the Click handler from the old button to the new one, so each button holds
            // exactly one subscription however often the property is set.
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler Button1_ClickEventHandler = Button1_Click;
                if (withEventsField_Button1 is not null) {
                    withEventsField_Button1.Click -= Button1_ClickEventHandler;
                }

                withEventsField_Button1 = value;
                if (withEventsField_Button1 is not null) {
                    withEventsField_Button1.Click += Button1_ClickEventHandler;
                }
            }
        }
        private Button withEventsField_Button2;
        internal virtual Button Button2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button2; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler Button2_ClickEventHandler = Button2_Click;
                if (withEventsField_Button2 is not null) {
                    withEventsField_Button2.Click -= Button2_ClickEventHandler;
                }

                withEventsField_Button2 = value;
                if (withEventsField_Button2 is not null) {
                    withEventsField_Button2.Click += Button2_ClickEventHandler;
                }
            }
        }
        private Button withEventsField_Button3;
        internal virtual Button Button3 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button3; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler Button3_ClickEventHandler = Button3_Click;
                if (withEventsField_Button3 is not null) {
                    withEventsField_Button3.Click -= Button3_ClickEventHandler;
                }

                withEventsField_Button3 = value;
                if (withEventsField_Button3 is not null) {
                    withEventsField_Button3.Click += Button3_ClickEventHandler;
                }
            }
        }
        #endregion

        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Enroll
            if (StudId.Text == "" || StudName.Text == "" || studpass.Text == "") {
                // Checked before the file is read or written, so an incomplete entry never creates
                // students.txt. A box counts as empty only when it holds no characters at all.
                MessageBox.Show("Please fill in all fields.");
                return;
            }
            // The duplicate check looks at the ID field only, compared exactly, so two students
            // may share a name or password. It reads the whole file through the same reader the
            // login uses: only lines of three fields are seen, and a missing file means nobody is
            // enrolled.
            if (loginstud.Accounts("students.txt").Any(account => account[0] == StudId.Text)) {
                MessageBox.Show("Student ID Number " + StudId.Text + " is already enrolled.");
                return;
            }
            // AppendAllText creates the file when it is missing and otherwise adds to its end.
            // Ending each record with Environment.NewLine makes the next enrollment start on a
            // line of its own. For example, entering 2024-01, Ana Cruz and pw1 appends
            // "2024-01,Ana Cruz,pw1".
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "students.txt"), StudId.Text + "," + StudName.Text + "," + studpass.Text + Environment.NewLine);
            // The message reads StudName.Text, so it must come before the boxes are cleared, or it
            // would name nobody.
            MessageBox.Show("Student " + StudName.Text + " is enrolled.");
            // Clearing happens only on this success path; both refusals above return before it, so
            // the typed values stay in the boxes.
            StudId.Clear();
            StudName.Clear();
            studpass.Clear();
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Back to Main Window
            var mainForm = new Main();
            mainForm.Show();
            // Shows the new main menu first, then closes this form.
            this.Close();
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Exit
            Application.Exit();
        }
    }
}
