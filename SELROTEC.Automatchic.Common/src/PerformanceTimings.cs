/*
 * Gathers call timings and candidate counts for diagnostics when the TCCTiming compilation symbol
 * is defined. Methods marked Conditional are dropped at call sites compiled without that symbol.
 * Start(name) pushes a new TimerCall onto that name's stack in the shared static dictionary.
 * Stop(name) pops the call, fixes its duration and moves it to Finished. Start and Stop must be
 * paired per name, and the static dictionary and counters are shared by the whole process.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Common
{
    public static class PerformanceTiming
    {
        /// <summary>
        /// Keyed by exact name text. An entry is created on the first Start for a name and is never
        /// removed here.
        /// </summary>
        public static Dictionary<string, TimerCalls> timers = new Dictionary<string, TimerCalls>();

        // Keep track of number of candidates
        private static Int32 totalCandidateCreated = 0;
        private static Int32 totalCandidateToOptimizer = 0;
        // Calls to optimizer (after filters)

        private static Int32 totalOptimizerCalled = 0;

        // After the filters, the number of candidates to optimizer.
        // After optimizer function is executed, the number of optimized candidates are stored.
        // Should be equal to candidates from filters
        [Conditional("TCCTiming")]
        public static void IncreCandidateCreatedCount()
        {
            totalCandidateCreated++;
        }

        [Conditional("TCCTiming")]
        public static void IncreCandidateToOptimizer()
        {
            totalCandidateToOptimizer++;
        }

        [Conditional("TCCTiming")]
        public static void IncreOptimizerCalledCount()
        {
            totalOptimizerCalled++;
        }

        /// <summary>
        /// The getters are not Conditional, so without TCCTiming they can still be called but
        /// return 0, because every increment call has been removed.
        /// </summary>
        public static int GetOptimizerCalledCount()
        {
            return totalOptimizerCalled;
        }

        public static int GetCandidateToOptimizerCount()
        {
            return totalCandidateToOptimizer;
        }

        public static int GetCandidateCreated()
        {
            return totalCandidateCreated;
        }

        [Conditional("TCCTiming")]
        public static void Start(string name)
        {
            TimerCalls timer;
            // The first Start for a name creates its TimerCalls entry, and later Starts reuse it.
            if (!timers.TryGetValue(name, out timer))
            {
                timer = new TimerCalls(name);
                timers[name] = timer;
            }

            timer.Start();
        }

        [Conditional("TCCTiming")]
        public static void Stop(string name)
        {
            // The indexer throws KeyNotFoundException if Start was never called for this name.
            var timer = timers[name];
            timer.Stop();
        }
    }

    public class TimerCalls
    {
        public readonly string Name;
        public Collection<TimerCall> Finished = new Collection<TimerCall>();
        /// <summary>
        /// A stack pairs nested calls for the same name in last-in, first-out order: Start, Start,
        /// Stop finishes the inner call first.
        /// </summary>
        public Stack<TimerCall> Active = new Stack<TimerCall>();

        public TimerCalls(string name)
        {
            Name = name;
        }

        public void Start()
        {
            Active.Push(new TimerCall());
        }

        public void Stop()
        {
            // Pop throws InvalidOperationException when Stop comes with no active Start.
            var call = Active.Pop();
            call.Stop();
            Finished.Add(call);
        }

    }

    public class TimerCall
    {
        private Stopwatch sw;
        public DateTime Started;
        public long Duration;

        public TimerCall()
        {
            Started = DateTime.Now;
            sw = new Stopwatch();
            sw.Start();
        }

        public void Stop()
        {
            sw.Stop();
            // Whole milliseconds, truncated, so a call lasting 1.9 ms is recorded as 1.
            Duration = sw.ElapsedMilliseconds;
            sw = null;
        }

    }
}
