using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Workstation.Tests
{
    /// <summary>
    /// Mono's WinForms sends every SynchronizationContext post (e.g. the WebBrowser stand-in's page completion) to the
    /// thread on which the process made its first control. So the tests that make forms run them all on this one STA
    /// thread, one after another.
    /// </summary>
    internal static class UiThread
    {
        private static readonly BlockingCollection<Action> Jobs = new BlockingCollection<Action>();

        static UiThread()
        {
            var thread = new Thread(() => { foreach (var job in Jobs.GetConsumingEnumerable()) job(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the job on the forms' thread; false when it has not ended within the time.</summary>
        public static bool Run(Action job, TimeSpan timeout)
        {
            var done = new ManualResetEventSlim();
            ExceptionDispatchInfo error = null;
            Jobs.Add(() =>
            {
                try { job(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { done.Set(); }
            });
            if (!done.Wait(timeout)) return false;
            if (error != null) error.Throw();
            return true;
        }
    }
}
