/*
 * Event data that names an executed command by its string name on a connection. Exception stays
 * null when no exception is passed.
 */
using System;
using JalriTec.Drivers.AutomatchicVision.Commands;

namespace JalriTec.Drivers.AutomatchicVision
{
	public class CommandExecutionEventArgs : InstrumentEventArgs
	{
		public CommandExecutionEventArgs(AutomatchicVisionConnection connection, string commandName, Exception exception = null)
			: base(connection)
		{
		    Command = commandName;
			Exception = exception;
		}

	    public string Command { get; private set; }

		public Exception Exception { get; private set; }
	}
}
