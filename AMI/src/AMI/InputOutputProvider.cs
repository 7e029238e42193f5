/*
 * Gives one line-based read/write interface over either the real console or in-memory lists. The
 * same code can then run interactively, or against scripted input with its output collected in
 * OutputLines for inspection.
 */
using System;
using System.Collections.Generic;

namespace AMI
{
    public class InputOutputProvider
    {
        public ErrorWriter Error;
        /// <summary>
        /// In scripted mode, lines are consumed from this list in order. It can still be appended
        /// to after construction.
        /// </summary>
        public List<string> InputLines = new List<string>();
        public List<string> OutputLines = new List<string>();

        private readonly bool _useRealConsole = true;
        /// <summary>
        /// This is the next index to read in scripted mode; it is unused with the real console.
        /// </summary>
        private int _currentInputLine = -1;

        /// <summary>
        /// In scripted mode, error output is discarded, because this ErrorWriter does not use the
        /// console.
        /// </summary>
        public InputOutputProvider(string[] input)
        {
            Error = new ErrorWriter(false);
            _useRealConsole = false;
            InputLines.AddRange(input);
            _currentInputLine = 0;
        }

        public InputOutputProvider()
        {
            Error = new ErrorWriter(true);
            _useRealConsole = true;
        }

        public string ReadLine()
        {
            if (_useRealConsole)
                return Console.ReadLine();
            // Past the last scripted line, null is returned, as Console.ReadLine does at end of
            // input.
            if (_currentInputLine < InputLines.Count)
                return InputLines[_currentInputLine++];
            return null;
        }

        public void WriteLine(object s)
        {
            // null is written as the text <NULL> in both modes.
            string line = s == null ? "<NULL>" : s.ToString();
            if (_useRealConsole)
                Console.WriteLine(line);
            else
                OutputLines.Add(line);
        }

        /// <summary>
        /// Error output goes to standard error or is dropped; it is never collected in OutputLines.
        /// </summary>
        public class ErrorWriter
        {
            private readonly bool _useRealConsole = true;

            public ErrorWriter(bool userealconsole)
            {
                _useRealConsole = userealconsole;
            }

            public void WriteLine(object s)
            {
                string line = s == null ? "<NULL>" : s.ToString();
                if (_useRealConsole)
                    Console.Error.WriteLine(line);
            }
        }
    }
}
