/*
 * Serves as the start menu: the constructor records the form in a static weak-reference list and
 * then builds its controls, and the Button property setters wire each click handler below. Three
 * buttons open another form and hide this one, and the fourth ends the application.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace School_System
{
    public partial class Main : Form
    {
        [DebuggerNonUserCode()]
        public Main() : base()
        {
            __ENCAddToList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            // The lock guards the shared static list when several forms are constructed at once.
            lock (__ENCList)
            {
                // Dead entries are purged only when the list is full. For example, at count 4 with
                // two dead, the live pair moves to slots 0 and 1, RemoveRange(2, 2) drops the
                // rest, and capacity shrinks to 2.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int newIndex = 0;
                    int loopTo = __ENCList.Count - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        var oldWeakReference = __ENCList[i];
                        if (oldWeakReference.IsAlive)
                        {
                            if (i != newIndex)
                                __ENCList[newIndex] = __ENCList[i];
                            newIndex += 1;
                        }
                    }

                    __ENCList.RemoveRange(newIndex, __ENCList.Count - newIndex);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(value));
            }
        }

        private static List<WeakReference> __ENCList = new List<WeakReference>();

        private void Button1_Click(object sender, EventArgs e)
        {
            student stud = new student();
            stud.Show();
            // Hidden rather than closed, so this menu object stays in memory.
            this.Hide();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Emp ef = new Emp();
            ef.Show();
            this.Hide();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            loginstud lgnstud = new loginstud();
            lgnstud.Show();
            this.Hide();
        }
    }
}
