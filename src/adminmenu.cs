/*
 * Shows the administrator menu as three rows of two buttons: Student Assessment, Grades, Schedule,
 * Classes, Feedbacks and Exit. As on the sign-in form, the constructor first records the instance
 * in a static weak-reference list and then builds the controls. Only the Feedbacks and Exit
 * buttons are bound through properties that attach Click handlers. Exit ends the application.
 */
using System;
using System.Windows.Forms;

namespace School_System
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class adminmenu : Form
    {            
        #region Windows Form Designer generated code
        /// <summary>
        /// Registration precedes InitializeComponent, the same order as in Emp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public adminmenu() : base()
        {
            AddToList(this);
            InitializeComponent();
        }
        /// <summary>
        /// Uses the same pruning scheme as Emp, but over adminmenu's own static list. For example,
        /// if the list is full at two entries and both forms have been collected, j stays 0, both
        /// slots are removed, Capacity drops to 0 and the Add then reallocates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private static void AddToList (object value)
        {
            int i;
            int j;
            WeakReference wkr;
            lock (__ENCList) {
                // The scan happens only on a full list, so most adds are a plain append.
                if (__ENCList.Count == __ENCList.Capacity) {
                    j = 0;
                    int loopTo = __ENCList.Count - 1;
                    for (i = 0; i <= loopTo; i++) {
                        wkr = __ENCList[i];
                        if (wkr.IsAlive) {
                            if (i != j)
                                __ENCList[j] = __ENCList[i];
                            j += 1;
                        }
                    }
                    // Removes the slots past j, which held the dead references that were compacted
                    // away.
                    __ENCList.RemoveRange(j, __ENCList.Count - j);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(value));
            }
        }
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose (bool disposing)
        {
            // base.Dispose in finally still runs if disposing the component container throws.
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
        /// One list for all adminmenu instances, locked on itself during AddToList.
        /// </summary>
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Button6 = new Button();
            Button7 = new Button();
            SuspendLayout();
            Button1.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button1.Location = new System.Drawing.Point(50, 27);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(155, 107);
            Button1.TabIndex = 0;
            Button1.Text = "Student Assessment";
            Button1.UseVisualStyleBackColor = true;
            Button2.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button2.Location = new System.Drawing.Point(253, 27);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(156, 107);
            Button2.TabIndex = 1;
            Button2.Text = "Grades";
            Button2.UseVisualStyleBackColor = true;
            Button3.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button3.Location = new System.Drawing.Point(50, 166);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(155, 109);
            Button3.TabIndex = 2;
            Button3.Text = "Schedule";
            Button3.UseVisualStyleBackColor = true;
            Button4.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button4.Location = new System.Drawing.Point(253, 166);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(156, 109);
            Button4.TabIndex = 3;
            Button4.Text = "Classes";
            Button4.UseVisualStyleBackColor = true;
            Button6.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button6.Location = new System.Drawing.Point(50, 311);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(155, 109);
            Button6.TabIndex = 5;
            Button6.Text = "Feedbacks";
            Button6.UseVisualStyleBackColor = true;
            Button7.Font = new System.Drawing.Font("Papyrus", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button7.Location = new System.Drawing.Point(253, 311);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(156, 109);
            Button7.TabIndex = 6;
            Button7.Text = "Exit";
            Button7.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(456, 448);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Name = "adminmenu";
            Text = "Lakeview Academy School System";
            ResumeLayout(false);
        }
        /// <summary>
        /// Student Assessment, Grades, Schedule and Classes use auto-properties, so no Click
        /// handler is attached to them here.
        /// </summary>
        internal virtual Button Button1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Button Button2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Button Button3 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        internal virtual Button Button4 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Feedbacks button; the setter moves Button6_Click from a replaced button to the new one.
        /// </summary>
        private Button withEventsField_Button6;
        internal virtual Button Button6 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button6; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler Button6_ClickEventHandler = Button6_Click;
                if (withEventsField_Button6 is not null) {
                    withEventsField_Button6.Click -= Button6_ClickEventHandler;
                }

                withEventsField_Button6 = value;
                if (withEventsField_Button6 is not null) {
                    withEventsField_Button6.Click += Button6_ClickEventHandler;
                }
            }
        }
        /// <summary>
        /// Button7's setter does the same for the Exit handler.
        /// </summary>
        private Button withEventsField_Button7;
        internal virtual Button Button7 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return withEventsField_Button7; }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler Button7_ClickEventHandler = Button7_Click;
                if (withEventsField_Button7 is not null) {
                    withEventsField_Button7.Click -= Button7_ClickEventHandler;
                }

                withEventsField_Button7 = value;
                if (withEventsField_Button7 is not null) {
                    withEventsField_Button7.Click += Button7_ClickEventHandler;
                }
            }
        }
        #endregion
        private void Button6_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Application.Exit closes every open form, including any hidden ones, and ends the message
        /// loop.
        /// </summary>
        private void Button7_Click(object sender, System.EventArgs e)
        {
            // Exit
            Application.Exit();
        }
    }
}
