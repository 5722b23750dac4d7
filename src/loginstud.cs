/*
 * Lets an enrolled student sign in by matching the typed ID and password against the account lines
 * of students.txt in the program's base directory. The static Accounts reader is shared: the
 * enrollment form calls it too, to refuse a repeated ID before it appends. Submit shows either a
 * welcome with the stored name or a refusal in a message box, and the form stays open either way.
 * Back opens a new main menu and closes this form, and Exit ends the application.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace School_System
{
    /// <summary>
    /// Student login: checks the typed Student ID Number and Password against students.txt, which
    /// the enrollment form writes beside the program.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class loginstud : Form
    {
        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        public loginstud() : base()
        {
            // Creates the controls and, through the Button property setters, hooks each button's
            // Click handler; nothing on the form responds until this has run.
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose (bool disposing)
        {
            // The finally makes the base Form disposal run even if disposing the component
            // container throws.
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
            StudId = new TextBox();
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
            Label3.Size = new System.Drawing.Size(86, 25);
            Label3.TabIndex = 2;
            Label3.Text = "Password";
            StudId.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            StudId.Location = new System.Drawing.Point(222, 111);
            StudId.Name = "StudId";
            StudId.Size = new System.Drawing.Size(207, 33);
            StudId.TabIndex = 3;
            studpass.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            studpass.Location = new System.Drawing.Point(222, 168);
            studpass.Name = "studpass";
            studpass.PasswordChar = '*';
            studpass.ShortcutsEnabled = false;
            studpass.Size = new System.Drawing.Size(207, 33);
            studpass.TabIndex = 4;
            studpass.UseSystemPasswordChar = true;
            Button1.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button1.Location = new System.Drawing.Point(42, 244);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(148, 53);
            Button1.TabIndex = 5;
            Button1.Text = "Submit";
            Button1.UseVisualStyleBackColor = true;
            Button2.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button2.Location = new System.Drawing.Point(240, 245);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(148, 52);
            Button2.TabIndex = 6;
            Button2.Text = "Back";
            Button2.UseVisualStyleBackColor = true;
            Button3.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button3.Location = new System.Drawing.Point(139, 330);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(148, 57);
            Button3.TabIndex = 7;
            Button3.Text = "Exit";
            Button3.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(441, 430);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(studpass);
            Controls.Add(StudId);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Name = "loginstud";
            Text = "Lakeview Academy School System";
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual Label Label1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label3 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Read by the Submit handler and filled in directly by the tests. Its text is compared to
        /// the file's first field exactly, including case and spaces.
        /// </summary>
        internal virtual TextBox StudId { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox studpass { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        private Button withEventsField_Button1;
        internal virtual Button Button1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button1; }

            // Unhooks the handler from the button being replaced before hooking it to the new one,
            // so reassigning the property moves the Click subscription instead of doubling it or
            // leaving it on a discarded button. The -= works even though a new delegate is built,
            // because delegates to the same method on the same instance compare equal.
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

        // The accounts in a file beside the program, one "ID,Full Name,Password" line each; none
        // where the file doesn't exist yet.
        internal static IEnumerable<string[]> Accounts(string fileName)
        {
            // Uses the program's base directory rather than the working directory, so this reader
            // and the enrollment form's append resolve to the same file wherever the program is
            // started from.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            // With no file yet, the empty sequence makes a login before any enrollment fall
            // through to the refusal message instead of throwing.
            if (!File.Exists(path))
                return new string[0][];
            // Reads every line at the call, then splits each on commas and keeps only lines with
            // exactly three fields, so a blank line is skipped. For example, "2024-01,Ana
            // Cruz,pw1" yields ID "2024-01", name "Ana Cruz" and password "pw1".
            return File.ReadAllLines(path).Select(line => line.Split(',')).Where(account => account.Length == 3);
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Login
            string[] account = Accounts("students.txt").FirstOrDefault(a => a[0] == StudId.Text && a[2] == studpass.Text);
            // FirstOrDefault gives null when no line has both the ID and the password, including
            // when the file is missing; if several lines match, the first in the file wins.
            if (account is not null)
                MessageBox.Show("Welcome, " + account[1] + "!");
            else
                MessageBox.Show("Invalid Student ID Number or Password.");
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Back to Main Window
            var mainForm = new Main();
            // A fresh menu instance is opened each time rather than returning to the one that
            // opened this form.
            mainForm.Show();
            this.Close();
        }

        /// <summary>
        /// Application.Exit closes every open form, including this one and the menu, and ends the
        /// message loop.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Exit
            Application.Exit();
        }
    }
}
