using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;

namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// Provides an interface for communication with ByK instruments. This object is thread-safe, which means that multiple threads (can) work with one instance of this class
	/// at the same time. Most of the methods are processed synchronously when executing a method it waits till the device has handled the request and returns the response. 
    /// Furthermore, it can fire asynchronous events and contains asynchronous methods, which processes the device response an event.
	/// </summary>
	/// <example>
	/// The following code illustrates the typical use cases for the API. 
    /// <code>
    /// var device = new AutomatchicVisionAsync();
	/// <para />
	/// device.Open();
	/// <para />
	/// var result = device.PerformMeasurement();
	/// <para />
	/// var metadata = device.GetMetadata();
	/// <para />
	/// device.EditMetadata(metadata);
	/// <para />
	/// device.Close();
    /// </code></example>
	public class AutomatchicVisionAsync: AutomatchicVision
	{
		#region Fields

		/// <summary>
		/// Continuations that deliver results to callbacks run on this scheduler; the default is
		/// the thread pool, so callbacks are not marshalled to a UI thread unless a different
		/// scheduler is set.
		/// </summary>
		private TaskScheduler taskScheduler = TaskScheduler.Default;

		#endregion
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVision"/> class.
		/// </summary>
		public AutomatchicVisionAsync() : base(ConnectionType.Usb, null, false, true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:AutomatchicVision.AutomatchicVisionAsync" /> class.
		/// </summary>
		/// <param name="connectionType">Type of the connection.</param>
		/// <param name="ipAddressRange">The IP address range.</param>
		/// <example>
		/// <para>It is possible to search in a range of network ip addresses automatically by using the optional <b>ipAddressRange</b> parameter, for example:</para>
		/// <code>
		/// var amv = new AutomatchicVisionAnalogAsync(ConnectionType.TcpIp, new byte[]{192, 168, 0, 1, 192, 168, 0, 255}); // provide network ip address range from 168.0.1 till 168.0.255
		///	amv.Open(); // search currently available ByK devices in the range of ip addresses and try to establish a connection automatically
		/// amv.GetMetadata(); // use the connection to the device
		/// amv.Close(); // close connection
		/// </code></example>
		/// <exception cref="ArgumentException">Thrown when the value of the parameter <b>ipAddressRange</b> is null and parameter <b>connectionType</b> has value <b>ConnectionType.TcpIP</b>. There is need to pass a valid network address of the device if using TCP-IP connection!</exception>
		public AutomatchicVisionAsync(ConnectionType connectionType, byte[] ipAddressRange = null) : base(connectionType, ipAddressRange, false, true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVision"/> class.
		/// </summary>
		/// <param name="address">The ip-address of the ByK device which should be connected with.</param>
		public AutomatchicVisionAsync(IPAddress address) : base(ConnectionType.TcpIp, address.GetAddressBytes(), false, true)
		{
		}
		#endregion

		#region Public Methods

        /// <summary>
        /// Affects only callbacks started after the call; continuations already queued keep the
        /// scheduler they were created with.
        /// </summary>
        public void SetTaskScheduler(TaskScheduler scheduler)
        {
            // Null is not rejected here; a null scheduler makes the later ContinueWith call throw
            // ArgumentNullException.
            taskScheduler = scheduler;
        }

		/// <summary>
		/// Executes the synchronous command asynchronous, throws exception when initialization has not been performed yet.
		/// </summary>
		/// <param name="method">The command to execute.</param>
		/// <exception cref="InstrumentConnectionException">Thrown when there are no instruments connected or initialized!</exception>
		public void ExecuteCommandAsync(Action method)
		{
            // BeginInvoke queues the delegate on a pool thread, but EndInvoke blocks the caller
            // until it finishes, so this method returns only when the command has run. Exceptions
            // thrown by the command are rethrown from EndInvoke.
            IAsyncResult ar = method.BeginInvoke(null, null);

            //and wait for it to finish:
            method.EndInvoke(ar);
		}

		/// <summary>
		/// Executes the synchronous command asynchronous, throws exception when initialization has not been performed yet.
		/// </summary>
		/// <param name="method">The command to execute.</param>
		/// <exception cref="InstrumentConnectionException">Thrown when there are no instruments connected or initialized!</exception>
        public TResult ExecuteCommandAsync<TResult>(Func<TResult> method)
        {
            // Same blocking pattern as the Action overload: the caller waits in EndInvoke, and
            // exceptions from the command surface there.
            IAsyncResult ar = method.BeginInvoke(null, null);

            //and wait for it to finish:
            TResult rslt = method.EndInvoke(ar);

            //cleanup:
            ar.AsyncWaitHandle.Close();
            // The wait handle is closed only after EndInvoke succeeds; if the command throws,
            // execution never reaches the Close call.
            return rslt;
        }

		/// <summary>
		/// Executes the synchronous command asynchronous, throws exception when initialization has not been performed yet.
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="command">The command to execute.</param>
		/// <param name="callback"></param>
		/// <exception cref="InstrumentConnectionException">Thrown when there are no instruments connected or initialized!</exception>
		public void ExecuteCommandAsyncCallback<TResult>(Func<TResult> command, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			// PreferFairness asks the scheduler to run commands roughly in submission order. The
			// continuation runs on taskScheduler whether the command succeeds or fails.
			Task.Factory.StartNew(command, TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                    {
					                                                                    // A faulted task is not reported to the caller; its
					                                                                    // AggregateException is passed to the callback in
					                                                                    // the event args instead.
					                                                                    AsyncCompletedEventArgs args =
						                                                                    new AsyncCompletedEventArgs(
						                                                                    task.Exception,
						                                                                    task.IsCanceled, null);
					                                                                    // On fault or cancellation the callback receives
					                                                                    // default(TResult) as the result.
					                                                                    callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                    }, taskScheduler);
		}

		/// <summary>
		/// Single-argument blocking form: the argument is bound at BeginInvoke, and the caller
		/// waits for the result.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArgument>(Func<TArgument, TResult> method, TArgument argument)
		{
		    IAsyncResult ar = method.BeginInvoke(argument, null, null);

			//and wait for it to finish:
		    TResult rslt = method.EndInvoke(ar);

			//cleanup:
		    ar.AsyncWaitHandle.Close();
		    return rslt;
		}

		/// <summary>
		/// The lambda captures arg, so the command sees the value passed at this call even if the
		/// caller's variable changes later.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArgument>(Func<TArgument, TResult> command, TArgument arg, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{                                                                                                          
			Task.Factory.StartNew(() => command(arg), TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                            {
					                                                                            AsyncCompletedEventArgs
						                                                                            args = new AsyncCompletedEventArgs
						                                                                            (task.Exception,
						                                                                            task.IsCanceled, null);
					                                                                            // As in the other result callbacks, a fault or
					                                                                            // cancellation yields default(TResult).
					                                                                            callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                            }, taskScheduler);
		}

		/// <summary>
		/// Executes the synchronous command asynchronous, throws exception when initialization has not been performed yet.
		/// </summary>
		/// <typeparam name="TArgument"></typeparam>
		/// <param name="method">The command to execute.</param>
		/// <param name="argument"></param>
		/// <exception cref="InstrumentConnectionException">Thrown when there are no instruments connected or initialized!</exception>
		public void ExecuteCommandAsync<TArgument>(Action<TArgument> method, TArgument argument)
		{
			// Same blocking pattern as the Action overload: the caller waits in EndInvoke, and
			// exceptions from the command surface there.
			IAsyncResult ar = method.BeginInvoke(argument, null, null);
			method.EndInvoke(ar);
			ar.AsyncWaitHandle.Close();
		}

		/// <summary>
		/// Executes the synchronous command asynchronous, throws exception when initialization has not been performed yet.
		/// </summary>
		/// <typeparam name="TArgument"></typeparam>
		/// <param name="command">The command to execute.</param>
		/// <param name="arg"></param>
		/// <param name="callback"></param>
		/// <exception cref="InstrumentConnectionException">Thrown when there are no instruments connected or initialized!</exception>
		public void ExecuteCommandAsyncCallback<TArgument>(Action<TArgument> command, TArgument arg, AsyncCompletedEventHandler callback)
		{
			// This Action variant has no result, so the callback runs even when the command
			// faults, with the exception in args.Error.
			Task.Factory.StartNew(() => command(arg), TaskCreationOptions.PreferFairness).ContinueWith(task =>												
				                                                                            {
					                                                                            AsyncCompletedEventArgs
						                                                                            args = new AsyncCompletedEventArgs
						                                                                            (task.Exception,
						                                                                            task.IsCanceled, null);
					                                                                            // The sender passed to the handler is always null.
					                                                                            callback(null, args);
				                                                                            },
			                 taskScheduler);
		}

		/// <summary>
		/// Blocking form for two arguments; behaves like the single-argument overload.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArg1, TArg2>(Func<TArg1, TArg2, TResult> method, TArg1 arg1, TArg2 arg2)
		{
		    IAsyncResult ar = method.BeginInvoke(arg1, arg2, null, null);

		    //and wait for it to finish:
		    TResult rslt = method.EndInvoke(ar);

            //cleanup:
			ar.AsyncWaitHandle.Close();
		    return rslt;
		}

		/// <summary>
		/// Callback form for two arguments; failure behaviour matches the other result callbacks.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArg1, TArg2>(Func<TArg1, TArg2, TResult> command, TArg1 arg1, TArg2 arg2, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			Task.Factory.StartNew(() => command(arg1, arg2), TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                                   {
					                                                                                   AsyncCompletedEventArgs
						                                                                                   args = new AsyncCompletedEventArgs
						                                                                                   (task.Exception,
						                                                                                   task.IsCanceled, null);
					                                                                                   callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                                   }, taskScheduler);
		}

		/// <summary>
		/// Blocking form for three arguments.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArg1, TArg2, TArg3>(Func<TArg1, TArg2, TArg3, TResult> method, TArg1 arg1, TArg2 arg2, TArg3 arg3)
		{
			IAsyncResult ar = method.BeginInvoke(arg1, arg2, arg3, null, null);

			//and wait for it to finish:
			TResult rslt = method.EndInvoke(ar);

			//cleanup:
			ar.AsyncWaitHandle.Close();
			return rslt;
		}

		/// <summary>
		/// Callback form for three arguments.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArg1, TArg2, TArg3>(Func<TArg1, TArg2, TArg3, TResult> command, TArg1 arg1, TArg2 arg2, TArg3 arg3, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			Task.Factory.StartNew(() => command(arg1, arg2, arg3), TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                                   {
					                                                                                   AsyncCompletedEventArgs
						                                                                                   args = new AsyncCompletedEventArgs
						                                                                                   (task.Exception,
						                                                                                   task.IsCanceled, null);
					                                                                                   callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                                   }, taskScheduler);
		}

		/// <summary>
		/// Blocking form for four arguments.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArg1, TArg2, TArg3, TArg4>(Func<TArg1, TArg2, TArg3, TArg4, TResult> method, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4)
		{
		    IAsyncResult ar = method.BeginInvoke(arg1, arg2, arg3, arg4, null, null);

		    //and wait for it to finish:
		    TResult rslt = method.EndInvoke(ar);

            //cleanup:
			ar.AsyncWaitHandle.Close();
		    return rslt;
		}

		/// <summary>
		/// Callback form for four arguments.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArg1, TArg2, TArg3, TArg4>(Func<TArg1, TArg2, TArg3, TArg4, TResult> command, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			Task.Factory.StartNew(() => command(arg1, arg2, arg3, arg4), TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                                   {
					                                                                                   AsyncCompletedEventArgs
						                                                                                   args = new AsyncCompletedEventArgs
						                                                                                   (task.Exception,
						                                                                                   task.IsCanceled, null);
					                                                                                   callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                                   }, taskScheduler);
		}

		/// <summary>
		/// Blocking form for five arguments.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArg1, TArg2, TArg3, TArg4, TArg5>(Func<TArg1, TArg2, TArg3, TArg4, TArg5, TResult> method, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5)
		{
			IAsyncResult ar = method.BeginInvoke(arg1, arg2, arg3, arg4, arg5, null, null);

			//and wait for it to finish:
			TResult rslt = method.EndInvoke(ar);

            //cleanup:
            ar.AsyncWaitHandle.Close();
			return rslt;
		}

		/// <summary>
		/// Callback form for five arguments.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArg1, TArg2, TArg3, TArg4, TArg5>(Func<TArg1, TArg2, TArg3, TArg4, TArg5, TResult> command, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			Task.Factory.StartNew(() => command(arg1, arg2, arg3, arg4, arg5), TaskCreationOptions.PreferFairness).ContinueWith(task =>
				                                                                                   {
					                                                                                   AsyncCompletedEventArgs
						                                                                                   args = new AsyncCompletedEventArgs
						                                                                                   (task.Exception,
						                                                                                   task.IsCanceled, null);
					                                                                                   callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
				                                                                                   }, taskScheduler);
		}

		/// <summary>
		/// Blocking form for six arguments.
		/// </summary>
		public TResult ExecuteCommandAsync<TResult, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>(Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult> method, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6)
		{
		    IAsyncResult ar = method.BeginInvoke(arg1, arg2, arg3, arg4, arg5, arg6, null, null);

		    //and wait for it to finish:
		    TResult rslt = method.EndInvoke(ar);

      		//cleanup:
			ar.AsyncWaitHandle.Close();
		    return rslt;
		}

		/// <summary>
		/// Callback form for six arguments.
		/// </summary>
		public void ExecuteCommandAsyncCallback<TResult, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>(Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult> command, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, AutomatchicVisionAsyncCommandResult<TResult> callback)
		{
			Task.Factory.StartNew(() => command(arg1, arg2, arg3, arg4, arg5, arg6), TaskCreationOptions.PreferFairness).ContinueWith(task => {
				AsyncCompletedEventArgs
					args = new AsyncCompletedEventArgs
					(task.Exception,
					task.IsCanceled, null);
				callback.Invoke(task.Status == TaskStatus.RanToCompletion ? task.Result : default(TResult), args);
			}, taskScheduler);
		}
		#endregion
	}
}
