/*
 * Runs a WiX Burn bootstrapper with a custom window and keeps the engine's own thread in a
 * dispatcher loop. Closing the window shuts that loop down, so Run can quit the engine with the
 * last plan or apply status.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;
using System.Windows.Threading;

namespace PosBootstrapApp
{
    public class App : BootstrapperApplication
    {
        public static Dispatcher BootstrapperDispatcher { get; private set; }
        /// <summary>
        /// Status from whichever of plan or apply completed last, passed to Quit; stays zero if
        /// neither event fires.
        /// </summary>
        private volatile int finalResult;
        protected override void Run()
        {
            try
            {
                Log("Launching custom installer ux");
                BootstrapperDispatcher = Dispatcher.CurrentDispatcher;
                Dispatcher.CurrentDispatcher.UnhandledException += CurrentDispatcher_UnhandledException;
                var view = new PrimaryView(this);

                view.Closed += (sender, e) =>
                {
                    BootstrapperDispatcher.InvokeShutdown();
                };
                view.Show();

                // Attached before detection starts, so statuses raised while the dispatcher loop
                // runs are recorded.
                this.PlanComplete += (sender, e) => { finalResult = e.Status; };
                this.ApplyComplete += (sender, e) => { finalResult = e.Status; };

                // Run application
                Engine.Detect();

                // Blocks until the window's Closed handler calls InvokeShutdown.
                Dispatcher.Run();


                Log("All done! Exiting...");
                this.Engine.Quit(finalResult);
            }
            catch (Exception ex)
            {
                Log("Error executing run", ex);
            }
        }

        public void Log(string txt, Exception ex = null)
        {
            if (ex == null)
            {
                this.Engine.Log(LogLevel.Standard, "CUSTOM EXECUTION LOG: " + txt);
            }
            else
            {
                this.Engine.Log(LogLevel.Standard, "CUSTOM EXECUTION LOG: " + txt + Environment.NewLine + "ERROR: " + ex.ToString());
            }
        }

        /// <summary>
        /// Only logs; the exception is not marked handled.
        /// </summary>
        private void CurrentDispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Log("Something horrible happened...", e.Exception);
        }
    }
}
