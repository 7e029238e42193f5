using System.ComponentModel;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Delegate used to deliver the result of an asynchronous command.
    /// </summary>
    /// <typeparam name="TResult">The type of the result.</typeparam>
    /// <param name="result">The result of the command.</param>
    /// <param name="asyncCompletedEventArgs">Completion information about an asynchronous operation.</param>
    public delegate void AutomatchicVisionAsyncCommandResult<in TResult>(TResult result, AsyncCompletedEventArgs asyncCompletedEventArgs);
}
