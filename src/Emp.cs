/*
 * Presents a teacher sign-in window with ID and password boxes and Submit, Back and Exit buttons.
 * The constructor records the instance in a shared weak-reference list and then builds the
 * controls. Assigning each button through its property wires that button's Click handler. Submit
 * checks the typed ID and password against the records returned for teachers.txt. On a match it
 * shows the admin menu and hides this window; Back shows the main window and closes this one, and
 * Exit ends the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace School_System
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Emp : Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Registers the instance before InitializeComponent runs, so the list holds the form even
        /// if building its controls throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public Emp() : base()
        {
            AddToList(this);
            InitializeComponent();
        }
        /// <summary>
        /// Appends a weak reference to the shared list, so an entry does not by itself keep a
        /// closed form alive. Dead entries are pruned only when the list is full, so most adds are
        /// a plain append.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private static void AddToList (object value)
        {
            int i;
            int j;
            WeakReference wkr;
            lock (__ENCList) {
                // Compaction runs only when Count equals Capacity, that is, when the next Add
                // would force the list to reallocate.
                if (__ENCList.Count == __ENCList.Capacity) {
                    j = 0;
                    int loopTo = __ENCList.Count - 1;
                    // Slides live references down to index j, keeping their order. For four
                    // entries with index 1 dead, entries 0, 2 and 3 move to 0, 1 and 2, and j ends
                    // at 3.
                    for (i = 0; i <= loopTo; i++) {
                        wkr = __ENCList[i];
                        if (wkr.IsAlive) {
                            if (i != j)
                                __ENCList[j] = __ENCList[i];
                            j += 1;
                        }
                    }
                    // Drops the tail left behind by the compaction: one slot in the example, and
                    // nothing when every reference is still alive.
                    __ENCList.RemoveRange(j, __ENCList.Count - j);
                    // Shrinking Capacity to Count means the following Add grows the list, so the
                    // next compaction waits until the list fills again.
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(value));
            }
        }
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose (bool disposing)
        {
            // base.Dispose sits in finally so the form itself is still disposed even if disposing
            // the component container throws.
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
        /// <summary>
        /// Static, so one list serves every Emp instance and is guarded by locking on the list
        /// itself; adminmenu keeps its own separate list.
        /// </summary>
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            TchrId = new TextBox();
            tchrpass = new TextBox();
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
            Label2.Text = "Teacher ID Number";
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label3.Location = new System.Drawing.Point(37, 168);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(86, 25);
            Label3.TabIndex = 2;
            Label3.Text = "Password";
            TchrId.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            TchrId.Location = new System.Drawing.Point(222, 111);
            TchrId.Name = "TchrId";
            TchrId.Size = new System.Drawing.Size(207, 33);
            TchrId.TabIndex = 3;
            tchrpass.Font = new System.Drawing.Font("Papyrus", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            tchrpass.Location = new System.Drawing.Point(222, 168);
            tchrpass.Name = "tchrpass";
            tchrpass.PasswordChar = '*';
            tchrpass.ShortcutsEnabled = false;
            tchrpass.Size = new System.Drawing.Size(207, 33);
            tchrpass.TabIndex = 4;
            tchrpass.UseSystemPasswordChar = true;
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
            Controls.Add(tchrpass);
            Controls.Add(TchrId);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Name = "Emp";
            Text = "Lakeview Academy School System";
            ResumeLayout(false);
            PerformLayout();
        }
        private Label withEventsField_Label1;
        /// <summary>
        /// Label1 is backed by a field so that assigning it can move the Click subscription from
        /// the old label to the new one.
        /// </summary>
        internal virtual Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Label1; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // The handler is removed from the old label before the field changes, so replacing
                // the label does not leave it subscribed there; assigning null only detaches.
                EventHandler Label1_ClickEventHandler = Label1_Click;
                if (withEventsField_Label1 is not null) {
                    withEventsField_Label1.Click -= Label1_ClickEventHandler;
                }

                withEventsField_Label1 = value;
                if (withEventsField_Label1 is not null) {
                    withEventsField_Label1.Click += Label1_ClickEventHandler;
                }
            }
        }
        /// <summary>
        /// Label2, Label3 and the two text boxes are plain auto-properties, so assigning them
        /// attaches no event handler.
        /// </summary>
        internal virtual Label Label2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label3 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox TchrId { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox tchrpass { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        private Button withEventsField_Button1;
        /// <summary>
        /// Button1 carries the Submit handler; reassigning the property unhooks it from the
        /// previous button and hooks it to the new one.
        /// </summary>
        internal virtual Button Button1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button1; }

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
        /// <summary>
        /// Button2 carries the Back handler, moved between buttons the same way as Button1's.
        /// </summary>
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
                // The Exit handler moves with the property, so only the button currently assigned
                // ends the program.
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

        private void Label1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reads the ID and password exactly as typed, with no trimming, so a stray space makes the
        /// comparison fail.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Login
            string teacherId = TchrId.Text;
            string password = tchrpass.Text;
            // Each account is indexed by position: element 0 must match the ID and element 2 the
            // password. Element 1 plays no part, and Any stops at the first record matching both.
            if (loginstud.Accounts("teachers.txt").Any(account => account[0] == teacherId && account[2] == password)) {
                // On a match the admin menu is shown and this window is only hidden, not closed,
                // so it stays alive.
                var adminForm = new adminmenu();
                adminForm.Show();
                this.Hide();
            }
            else {
                // One message covers both a wrong ID and a wrong password.
                MessageBox.Show("Invalid Teacher ID Number or Password.");
            }
        }

        /// <summary>
        /// Back creates a fresh Main window each time rather than reusing an earlier one, then
        /// closes this sign-in window.
        /// </summary>
        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Back to Main Window
            var mainForm = new Main();
            mainForm.Show();
            this.Close();
        }

        /// <summary>
        /// Application.Exit closes every open form, not just this one.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Exit
            Application.Exit();
        }
    }
}
