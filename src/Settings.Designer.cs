using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace School_System
{
    namespace My
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
        {

            private static bool addedHandler;

            private static object addedHandlerLockObject = new object();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MySettings() : base()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private static void AutoSaveSettings(object sender, global::System.EventArgs e)
            {
                if (MyProject.Application.SaveMySettingsOnExit)
                {
                    MySettingsProperty.Settings.Save();
                }
            }

            public static MySettings Default
            {
                get
                {
                    if (!School_System.My.MySettings.addedHandler)
                    {
                        ObjectFlowControl.CheckForSyncLockOnValueType(addedHandlerLockObject);
                        bool lockTaken = false;
                        try
                        {
                            System.Threading.Monitor.Enter(addedHandlerLockObject, ref lockTaken);
                            if (!School_System.My.MySettings.addedHandler)
                            {
                                MyProject.Application.Shutdown += new ShutdownEventHandler(MySettings.AutoSaveSettings);
                                School_System.My.MySettings.addedHandler = true;
                            }
                        }
                        finally
                        {
                            if (lockTaken)
                            {
                                System.Threading.Monitor.Exit(addedHandlerLockObject);
                            }
                        }
                    }
                    return defaultInstance;
                }
            }

            private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.SettingsBase.Synchronized(new MySettings())));
        }

        [Microsoft.VisualBasic.CompilerServices.StandardModule(), global::Microsoft.VisualBasic.HideModuleName(), global::System.Diagnostics.DebuggerNonUserCode()]
        internal sealed class MySettingsProperty
        {

            [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
            internal static MySettings Settings
            {
                get
                {
                    return MySettings.Default;
                }
            }
        }
    }
}
