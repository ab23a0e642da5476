/*
 * Builds the WPF application, points its startup URI at the MOCSampleApp window markup, and runs
 * the message loop until the application shuts down.
 */
using System;

namespace OCSDKWrapper.SampleApp
{
    public class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent() {
            StartupUri = new System.Uri("MOCSampleApp.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main() {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
