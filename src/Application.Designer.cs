using System;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace School_System
{
    namespace My
    {
        // The Visual Basic application framework: it starts the program with the main menu and
        // raises Shutdown, on which MySettings saves the settings, when the program ends.
        internal class MyApplication : WindowsFormsApplicationBase
        {
            [DebuggerStepThrough()]
            public MyApplication() : base(AuthenticationMode.Windows)
            {
                IsSingleInstance = false;
                EnableVisualStyles = true;
                SaveMySettingsOnExit = true;
                ShutdownStyle = ShutdownMode.AfterMainFormCloses;
            }

            [DebuggerStepThrough()]
            protected override void OnCreateMainForm()
            {
                MainForm = new global::School_System.Main();
            }

            [STAThread()]
            [DebuggerHidden()]
            internal static void Main(string[] Args)
            {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                MyProject.Application.Run(Args);
            }
        }

        internal static class MyProject
        {
            private static readonly MyApplication m_Application = new MyApplication();

            internal static MyApplication Application
            {
                [DebuggerHidden()]
                get
                {
                    return m_Application;
                }
            }
        }
    }
}
