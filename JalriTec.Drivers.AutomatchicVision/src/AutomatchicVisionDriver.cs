/*
 * Wraps the native communication library behind one static lock shared by every driver instance.
 * Open can set and enable a TCP/IP address range, then initializes the native stack. When events
 * are enabled, it passes a callback pointer to the native event wait that raises EventGenerated,
 * and only then marks the driver initialized. SendReceiveEx turns a command into XML, sends it on
 * the command's connection, parses the reply, and maps status codes and reply errors to exceptions
 * before storing the result on the command. Close raises Disposing, stops the event wait, frees
 * the callback handle and deinitializes; Dispose calls Close when initialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Byk.Data;
using Byk.Data.Communication;
using JalriTec.Drivers.AutomatchicVision.Commands;
using JalriTec.Drivers.AutomatchicVision.Exceptions;
using System.Threading;
using System.Net;
using System.Diagnostics;

namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// Driver for AutomatchicVision instrument. This class is thread-safe, instances can be used in multiple threads, however threads can only access
	/// the device simultaneously because the P/Invoke functions do have internal locking to prevent reentrancy. 
	/// </summary>
	internal sealed class AutomatchicVisionDriver : IDisposable
	{
		private const string CONNECTIONFAILEDMESSAGE = "Connection to instrument was not made, please open connection.";
		/// <summary>
		/// Reply buffer size of 32768 bytes (32 KiB). ListAllInstrumentsEx uses it, and so does
		/// SendReceiveEx unless the caller asks for the 100352-byte (98 KiB) buffer below.
		/// </summary>
		public const uint RECEIVE_BUFFER_SIZE = 32768;
        public const uint RECEIVE_BUFFER_SIZE_XL = 100352;

		/// <summary>
		/// Shape of the callback that the native event wait invokes. The cdecl convention has to
		/// match how native code calls it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void AsyncCommunicationEventHandler(BykCommunicationEventMask eventMask, string identifier, int param);
		/// <summary>
		/// High bit that is ORed with the event bits passed to registerEventMessage when Open sets
		/// up a TCP/IP connection.
		/// </summary>
		public const uint COMMAND_EVENT_MASK = 0x80000000;

		/// <summary>
		/// Static, so Open, Close, ListAllInstrumentsEx and SendReceiveEx are serialized across all
		/// driver instances, not only within one.
		/// </summary>
		private static object SyncLock = new object();

		/// <summary>
		/// Becomes true only at the end of a successful Open and goes back to false in Close and
		/// Dispose. Open and Close read it without the lock in their early checks.
		/// </summary>
		private bool _init;

		/// <summary>
		/// This static reference keeps the callback delegate reachable while native code holds its
		/// function pointer. Because it is static, an Open on another instance replaces it.
		/// </summary>
		private static AsyncCommunicationEventHandler _callback;
		/// <summary>
		/// Close uses IsAllocated on this handle to decide whether the event teardown steps run at
		/// all.
		/// </summary>
		private static GCHandle _gchCallbackDelegate;

		
		public bool IsInitialized
		{
			get { return _init; }
		}

		public bool EventsEnabled { get; set; }

		public event EventHandler<BykCommunicationEventArgs> EventGenerated;
		public event EventHandler Disposing;

		internal void Open(ConnectionType connectionType, byte[] ipAddressRange, bool enableEvents = true)
		{
			// A repeated Open on an initialized driver is ignored, even if the connection type or
			// address range differs.
			if (_init)
			{
				Trace.TraceInformation("|AMV|AutomatchicVisionDriver|driver Open() method is called, but driver is already initialized.");
				return;
			}

			// Set before the lock, so the flag keeps the requested value even if the rest of Open
			// throws.
			EventsEnabled = enableEvents;
			lock (SyncLock)
			{
				if (connectionType == ConnectionType.TcpIp)
				{
					// Only TCP/IP needs a range; for other connection types ipAddressRange is not
					// used.
					if (ipAddressRange == null)
					{
						throw new ArgumentException("The IP address range is not defined!", "ipAddressRange");
					}

					// The range is logged as raw bytes, since it may hold a start and an end
					// address.
					Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Open()|Enabling TCP connections at " + BitConverter.ToString(ipAddressRange));

					// The range is set and TCP/IP is enabled before init is called.
					AutomatchicVisionNativeMethods.setIPAddressRange(ipAddressRange);

					AutomatchicVisionNativeMethods.enableTCPIPConnections();
					
				}
				Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Open()|Calling init method from ThreadID " + Thread.CurrentThread.ManagedThreadId + "!");
				int result;
				 try
				 {
					 // A nonzero result becomes an AutomatchicVisionDriverException, whose message
					 // comes from a return-code lookup.
					 result = AutomatchicVisionNativeMethods.init("AutomatchicVisionInstrument", "<instrument-access-key>");
				}
				 catch (DllNotFoundException ex)
				{
					// Both failures are wrapped as connection exceptions that keep the original as
					// the inner exception, and _init stays false.
					throw new AutomatchicVisionConnectionException("Could not load BykCommunication.dll.", ex);
								}
								catch (SEHException ex)
								{
					throw new AutomatchicVisionConnectionException("Possible multiple initializations of communication stack.", ex);
				}

				if (result != 0)
				{
					throw new AutomatchicVisionDriverException(result);
				}

				// Register event callbacks
				if (enableEvents)
				{
					// Only TCP/IP registers the event mask. USB still gets the callback installed
					// below.
					if (connectionType == ConnectionType.TcpIp)
					{
						AutomatchicVisionNativeMethods.registerEventMessage(COMMAND_EVENT_MASK | 0x8E);
					}

					// The handler list is read on each call, so once Close clears EventGenerated,
					// events are dropped. Exceptions from handlers are swallowed, so they do not
					// travel back into the native caller.
					_callback = delegate(BykCommunicationEventMask mask, string identifier, int param)
					{
						try
						{
							if (EventGenerated != null)
								EventGenerated(this, new BykCommunicationEventArgs(mask, identifier, param));
						}
						catch (Exception) { }
					};

					// This pointer goes to the native event wait. The GCHandle marks that events
					// were set up for Close.
					var hookptr = Marshal.GetFunctionPointerForDelegate(_callback);
					_gchCallbackDelegate = GCHandle.Alloc(hookptr);
					AutomatchicVisionNativeMethods.startWaitForEventAsync(hookptr);
				}

				Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Open()|Setting _init to true");
				// Reached only if every step above succeeded; any exception leaves the driver
				// uninitialized.
				_init = true;
			}
		}

		/// <summary>
		/// Calls Close only when initialized, but clears the events and the shared static callback
		/// either way.
		/// </summary>
		public void Dispose()
		{						
			Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Dispose()| Dispose of CR.AutomatchicVisionDriver is now called from ThreadID " + Thread.CurrentThread.ManagedThreadId + "!");

			if (_init)
			{							
				Close();
			}

			Disposing = null;
			EventGenerated = null;
			_callback = null;
			_init = false;
		}

		/// <summary>
		/// Stops the Wait for instrument event thread.
		/// </summary>
		/// <exception cref="Exception">Thrown when an exception in the deInit native call  </exception>
		internal void Close()
		{
			// Does nothing when the driver is not initialized.
			if (!_init) return;

			Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()| Driver is initialized, now closing from from ThreadID " + Thread.CurrentThread.ManagedThreadId + "!");

			lock (SyncLock)
			{
				// Disposing handlers run first, while the native stack is still up. If a handler
				// throws, Close ends here with _init still true.
				if (Disposing != null) Disposing(this, EventArgs.Empty);

				// Unregister event callbacks
				if (_gchCallbackDelegate.IsAllocated)
				{
					// Cleared before the event wait stops, so late native events find no handlers.
					EventGenerated = null;
					// Starts at 0 so that when stopWaitForEventAsync throws, the nonzero check
					// below does not log the failure a second time.
					int result = 0;
					try
					{

						Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|stopWaitForEventAsync called!");
						result = AutomatchicVisionNativeMethods.stopWaitForEventAsync();
						Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|stopWaitForEventAsync completed and returned: " + result);

					}
					catch (Exception ex)
					{
						Trace.TraceError("|AMV|AutomatchicVisionDriver|Close()|Could not detach events:\r\n{0}", ex);
					}

					if (result != 0)
					{
						Trace.TraceError("|AMV|AutomatchicVisionDriver|Close()|Could not detach events");
					}
					try
					{
						if (_gchCallbackDelegate.IsAllocated)
						{
							Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|Keeping function pointer of callback....!");
							_gchCallbackDelegate.Free();

							//Leave some time to free pointers:
							Thread.Sleep(100);
							Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|Keeping function pointer of callback done!");
						}
						_callback = null;
					}
					catch (Exception ex)
					{
						Trace.TraceError("|AMV|AutomatchicVisionDriver|Close()|Releasing function pointer thrown exception. {0}: {1}",
							ex.GetType().Name, ex.Message);
					}
				}

				try
				{
					Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|deInit called!");
					// A failing deInit is only traced, so Close still resets Disposing and _init
					// afterwards.
					int result = AutomatchicVisionNativeMethods.deInit();
					Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()|deInit completed and returned value: " + result);
				}
				catch (Exception ex)
				{
					Trace.TraceError("|AMV|AutomatchicVisionDriver|Close()|De-init caused an exception. {0}: {1}", ex.GetType().Name, ex.Message);
				}

				Disposing = null;

				_init = false;
				Trace.TraceInformation("|AMV|AutomatchicVisionDriver|Close()| Setting init is set to false");

				
			}
		}

		/// <summary>
		/// Lists the attached instruments, one per line of the native list, fields separated by '|':
		/// Instrument/Serial-Number | Connection Name | Attached | Instrument-State | Communication-State
		/// | Firmware version | Internal number | Link type (USB or TCP_IP). Only attached instruments are returned.
		/// </summary>
		internal List<InstrumentInfo> ListAllInstrumentsEx()
		{
			lock (SyncLock)
			{
				var buffer = new byte[RECEIVE_BUFFER_SIZE];
				int length;
				// Only the first length bytes of the buffer are decoded.
				int status = AutomatchicVisionNativeMethods.listAllInstruments(buffer, RECEIVE_BUFFER_SIZE, out length);
				if (status != 0)
				{
					throw new AutomatchicVisionDriverException(status);
				}

				var instruments = new List<InstrumentInfo>();
				// Splitting on both CR and LF and dropping empty entries handles either line
				// ending.
				foreach (var line in Encoding.UTF8.GetString(buffer, 0, length).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					var fields = line.Split('|');
					// Lines with fewer than 8 fields, or whose third field is not "Attached", are
					// skipped. For example, "Dev/42|Id1|Attached|s|c|1.2.0|5|L" gives Name Dev,
					// SerialNumber 42, Identifier Id1, FirmwareVersion 1.2.0 and InternalNumber 5,
					// with L parsed as a LinkType name. A bad version, number or link field
					// throws, and the whole list is lost.
					if (fields.Length < 8 || fields[2] != "Attached") continue;
					// Without a '/' the whole first field becomes the name and SerialNumber is
					// empty.
					var nameAndSerial = fields[0].Split('/');
					instruments.Add(new InstrumentInfo
					{
						Name = nameAndSerial[0],
						SerialNumber = nameAndSerial.Length > 1 ? nameAndSerial[1] : string.Empty,
						Identifier = fields[1],
						FirmwareVersion = new Version(fields[5]),
						InternalNumber = int.Parse(fields[6]),
						LinkType = (LinkType)Enum.Parse(typeof(LinkType), fields[7])
					});
				}
				return instruments;
			}
		}

		/// <summary>
		/// Together these attributes let the AccessViolationException catch below run on .NET
		/// Framework, where corrupted-state exceptions are otherwise not delivered to managed catch
		/// blocks.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[SecurityCritical]
		internal void SendReceiveEx(BaseCommand command, bool enableSpecialCharacter, bool largereceivebuffer = false)
		{
			Trace.WriteLine(string.Format("Command {0} executed on thread ID: {1}", command, Thread.CurrentThread.ManagedThreadId));

			// The whole request and reply exchange runs under the shared lock, so calls from
			// different threads or instances do not interleave.
			lock (SyncLock)
			{
				int receiveDataLength = 0;

				var receiveBufferSize = (uint)(largereceivebuffer ? RECEIVE_BUFFER_SIZE_XL : RECEIVE_BUFFER_SIZE);
				var receiveBuffer = new Byte[receiveBufferSize];

				// The same enableSpecialCharacter flag is used to serialize the request and to
				// parse the reply.
				var request = AutomatchicVisionXmlParser.CommandToXml(command.DataCommand, enableSpecialCharacter);
				Trace.TraceInformation("|AMV|AutomatchicVisionDriver|SendReceiveEx|XML request data:\r\n{0}", request);

				int status = -1;
				try
				{
					status = AutomatchicVisionNativeMethods.SendReceive(command.InstrumentConnection.Id, request, (uint)request.Length, receiveBuffer, receiveBufferSize, out receiveDataLength);
				}
				catch (Win32Exception w32Ex)
				{
					Trace.TraceError("|AMV|AutomatchicVisionDriver|SendReceiveEx|Win32 exception occurred.");
					Trace.TraceError("|AMV|AutomatchicVisionDriver|SendReceiveEx|Win32 exception (native code: {0}): {1}\r\n{2}", w32Ex.NativeErrorCode, w32Ex.Message, w32Ex.StackTrace);
					// The original exception is only traced and is not attached as the inner
					// exception; the same holds for the access violation case.
					throw new AutomatchicVisionConnectionLostException("Due to internal error probably the connection is lost.");
				}
				catch (AccessViolationException avEx)
				{
					Trace.TraceError("|AMV|AutomatchicVisionDriver|SendReceiveEx|Access Violation error occurred.");
					Trace.TraceError("|AMV|AutomatchicVisionDriver|SendReceiveEx|{0}: {1}\r\n{2}", avEx.GetType().Name, avEx.Message, avEx.StackTrace);
					throw new AutomatchicVisionConnectionLostException("Could not execute command when connection is lost.");
				}

				if (status != 0)
				{
					throw new AutomatchicVisionDriverException(status);
				}
				DataCommandResult commandResult;
				// An empty reply is replaced by a fixed result built in code, which then goes
				// through the same Error and Data checks.
				if (receiveDataLength > 0)
				{
					string response = Encoding.UTF8.GetString(receiveBuffer, 0, receiveDataLength);
					Trace.TraceInformation("|AMV|AutomatchicVisionDriver|SendReceiveEx|XML response data:\r\n{0}", response);
					commandResult = AutomatchicVisionXmlParser.XmlToCommand(response, enableSpecialCharacter);
				}
				else
				{
					commandResult = new DataCommandResult(0, 0, 0, "NOK");
				}
				
				if (commandResult.Error != null)
				{
					// Code 556 is mapped to AutomatchicVisionEditStateException. Every other error
					// code becomes a driver exception that carries the code and text.
					if (commandResult.Error.Code == 556)
						throw new AutomatchicVisionEditStateException(commandResult.Error.Text);
					else
						throw new AutomatchicVisionDriverException(commandResult.Error);
				}

				if (commandResult.Data == null)
				{
					// If the command name is not an InstrumentCommands member, Enum.Parse throws
					// an ArgumentException instead.
					throw new AutomatchicVisionCommandExecutionException(
						(InstrumentCommands)Enum.Parse(typeof(InstrumentCommands), command.DataCommand.Name),
						"The command did not return any data.", null);
				}

				// The result is stored on the command only after every check has passed, and still
				// under the lock.
				command.SetResult(commandResult);
			}

		}
	}
}
