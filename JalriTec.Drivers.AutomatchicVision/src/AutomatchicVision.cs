/*
 * Drives one instrument-communication session per process: a static flag allows a single live
 * instance, the constructor opens a USB or TCP/IP link, and attach, detach and sync events keep
 * AvailableConnections current and raise ConnectionChanged or Synchronize. Callers list
 * instruments, Connect to one (its native connection is initialized once per ID) and run commands
 * against that current connection. Most command methods raise a start notification and execute one
 * command object. Any exception goes to the failure notification, or is rethrown when nobody
 * listens; then they raise finish and return the command's Result. Dispose releases tracked native
 * connections and clears the static flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Byk.Data.Communication;
using JalriTec.Drivers.AutomatchicVision.Commands;
using JalriTec.Drivers.AutomatchicVision.Enums;
using JalriTec.Drivers.AutomatchicVision.Info;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Driver for the Automatchic Vision device.
    /// </summary>
    public class AutomatchicVision : IAutomatchicVision, IDisposable, IAutomatchicVisionDiagnostic, IAutomatchicVisionNetwork
	{
        #region Private members.

        /// <summary>
        /// Static, so it is shared by every instance in the process. It serializes driver
        /// construction and Open, instrument listing in GetInstruments and OnEventGenerated, native
        /// init/deinit in InitializeConnection and DeInitializeConnection, and DisConnect.
        /// DisConnect holds it while calling DeInitializeConnection, which locks again; C# locks
        /// are re-entrant on the same thread, so that nesting does not block.
        /// </summary>
        private static object SyncLock = new object();

        /// <summary>
        /// Boolean that indicates that some thread is already accessing the driver.
        /// </summary>
        private static bool _driverInstantiated;

        /// <summary>
        /// Automatchic Vision driver instance.
        /// </summary>
        private AutomatchicVisionDriver _driver;

        /// <summary>
        /// Check the system state during a new connection.
        /// </summary>
        private readonly bool _checkSystemStateInConnect;

        /// <summary>
        /// Name of the command that is currently being executed.
        /// </summary>
        private string _activeCommand;

        /// <summary>
        /// List of connections initialized.
        /// </summary>
        private readonly List<string> _initializedConnections = new List<string>();

        /// <summary>
        /// Currently active connection.
        /// </summary>
        private AutomatchicVisionConnection _currentConnection;

        /// <summary>
        /// Internal property to check if a device is connected.
        /// </summary>
        private AutomatchicVisionConnection CurrentConnection
        {
            // Every command method reads this when building its command object, so Connect must
            // have succeeded first; with no current connection the call fails with
            // NullReferenceException instead of reaching the device.
            get
            {
                if (_currentConnection == null)
                    throw new NullReferenceException("No active instrument.");
                return _currentConnection;
            }
        }

        #region Constructors.

        /// <summary>
        /// Constructor that instantiates the USB driver.
        /// </summary>
        /// <param name="enableEvents">Enable Byk.Data.Communication event listening</param>
        /// <exception cref="AutomatchicVisionException">When another instance already exists.</exception>
        public AutomatchicVision(bool enableEvents)
        {
            // The static flag is set only after Open returns and cleared only in Dispose. A second
            // construction before the first instance is disposed therefore throws here. If Open
            // throws, the flag stays false and construction can be tried again.
            if (_driverInstantiated)
                throw new AutomatchicVisionException(
                    "Cannot use Automatchic Vision driver from multiple applications or processes.");

            // Driver creation, handler wiring and Open all run under the shared lock, so they
            // cannot interleave with a listing or native init/deinit on another thread.
            lock (SyncLock)
            {
                _driver = new AutomatchicVisionDriver();
                // Subscribed before Open, so the attach, detach and sync handler is in place by
                // the time the link is opened with event listening enabled.
                _driver.EventGenerated += OnEventGenerated;
                // Forwards the driver's own Disposing notification to this class's DriverDisposing
                // event, with this wrapper as sender instead of the low-level driver.
                _driver.Disposing += (d, e) =>
                {
                    // With no subscribers nothing is queued, and no trace line is written either.
                    if (DriverDisposing == null) return;
                    // Subscribers are queued with Task.Factory.StartNew, so this handler returns
                    // without waiting for them and they run apart from the thread that is
                    // disposing the driver.
                    Task.Factory.StartNew(()
                                                     => DriverDisposing(this, EventArgs.Empty));
                                                 
                    // Logged right after queuing, so it marks the hand-off, not the moment
                    // subscribers have finished.
                    Trace.TraceInformation("|AMV|AutomatchicVision|DriverDisposing| event thrown and subscribers invoked");
                };
                Trace.TraceInformation("|AMV|- - - BEGIN - - - ");
                Trace.TraceInformation("|AMV|AutomatchicVision|Constructor| Open by calling _driver.Open(USB)");
                // USB needs no address range, hence null; the caller decides whether communication
                // events are delivered.
                _driver.Open(ConnectionType.Usb, null, enableEvents);
                // Set last, so only a fully opened driver blocks further constructions.
                _driverInstantiated = true;
            }
        }

        /// <summary>
        /// Constructor that instantiates the USB driver.
        /// </summary>
        /// <exception cref="AutomatchicVisionException">When another instance already exists.</exception>
        public AutomatchicVision()
        {
            // `new AutomatchicVision()` binds to this overload rather than the all-optional one,
            // because C# prefers the candidate that needs no defaulted arguments. It behaves like
            // the bool overload with events always on.
            if (_driverInstantiated)
                throw new AutomatchicVisionException(
                    "Cannot use Automatchic Vision driver from multiple applications or processes.");

            lock (SyncLock)
            {
                _driver = new AutomatchicVisionDriver();
                _driver.EventGenerated += OnEventGenerated;
                _driver.Disposing += (d, e) =>
                {
                    if (DriverDisposing == null) return;
                    Task.Factory.StartNew(() => DriverDisposing(this, EventArgs.Empty));
                    Trace.TraceInformation("|AMV|AutomatchicVision|DriverDisposing| event thrown and subscribers invoked");
                };
                Trace.TraceInformation("|AMV|- - - BEGIN - - - ");
                Trace.TraceInformation("|AMV|AutomatchicVision|Constructor| Open by calling _driver.Open(USB)");
                // Events are always enabled here, so attach, detach and sync notifications reach
                // OnEventGenerated.
                _driver.Open(ConnectionType.Usb, null, true);
                _driverInstantiated = true;
            }
        }

        /// <summary>
        /// Constructor that instantiates the TCP/IP driver.
        /// </summary>
        /// <param name="ipAddressRange">Range of IPV4 addresses to search for instruments.</param>
        /// <param name="enableEvents">Enable Byk.Data.Communication event listening</param>
        /// <exception cref="AutomatchicVisionException">When another instance already exists.</exception>
        public AutomatchicVision(byte[] ipAddressRange, bool enableEvents = true)
        {
            // Same single-instance rule as the USB constructors. It opens over TCP/IP with the
            // given IPv4 range instead of USB.
            if (_driverInstantiated)
                throw new AutomatchicVisionException(
                    "Cannot created two instances of this AutomatchicVision driver");

            lock (SyncLock)
            {
                _driver = new AutomatchicVisionDriver();
                _driver.EventGenerated += OnEventGenerated;
                _driver.Disposing += (d, e) =>
                {
                    if (DriverDisposing == null) return;
                    Task.Factory.StartNew(() => DriverDisposing(this, EventArgs.Empty));
                    Trace.TraceInformation("|AMV|AutomatchicVision|DriverDisposing| event thrown and subscribers invoked");
                };
                Trace.TraceInformation("|AMV|- - - BEGIN - - - ");
                Trace.TraceInformation("|AMV|AutomatchicVision|Constructor| Open by calling _driver.Open(TcpIp)");
                // The address range is passed through unchanged; how it is interpreted is up to
                // the low-level driver.
                _driver.Open(ConnectionType.TcpIp, ipAddressRange, enableEvents);
                _driverInstantiated = true;
            }
        }

        /// <summary>
        /// This is the only constructor that stores checkSystemStateInConnect; the other three
        /// leave it false, so attach events then report a null system state. Defaults give USB, no
        /// address range, no state check and events on.
        /// </summary>
        public AutomatchicVision(ConnectionType connectionType = ConnectionType.Usb, byte[] ipAddressRange = null,
                                 bool checkSystemStateInConnect = false, bool enableEvents = true)
        {
            // Read later by OnEventGenerated on every attach; it cannot change after construction
            // because the field is readonly.
            _checkSystemStateInConnect = checkSystemStateInConnect;

            if (_driverInstantiated)
                throw new AutomatchicVisionException(
                    "Cannot created two instances of this AutomatchicVision driver");

            lock (SyncLock)
            {
                _driver = new AutomatchicVisionDriver();
                _driver.EventGenerated += OnEventGenerated;
                _driver.Disposing += (d, e) =>
                {
                    if (DriverDisposing == null) return;

                    Task.Factory.StartNew(() => DriverDisposing(this, EventArgs.Empty));
                    Trace.TraceInformation("|AMV|AutomatchicVision|DriverDisposing| event thrown and subscribers invoked");
                };
                Trace.TraceInformation("|AMV|- - - BEGIN - - - ");
                Trace.TraceInformation("|AMV|AutomatchicVision|Constructor| Open by calling _driver.Open(TcpIp)");
                // Opens with whatever connection type was passed, using the range only if that
                // type needs one.
                _driver.Open(connectionType, ipAddressRange, enableEvents);
                _driverInstantiated = true;
            }
        }

        #endregion

        /// <summary>
        /// Detect instrument connections changed.
        /// </summary>
        /// <param name="bykCommunicationEventArgs"></param>
        private void OnEventGenerated(object sender, BykCommunicationEventArgs bykCommunicationEventArgs)
        {
            // The whole handler sits in one try. Any exception, including the deliberate throw for
            // an unknown sync source, is written to Trace as an error and swallowed, so nothing
            // propagates back into the communication layer that raised the event.
            try
            {
                Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|BykEvent generated!");

                List<Byk.Data.Communication.InstrumentInfo> allConnectedInstruments;
                // The driver's instrument list is taken once under the lock. The attach and detach
                // branches compare that snapshot against AvailableConnections to work out which
                // instrument changed.
                lock (SyncLock)
                {
                    // The cast requires ListAllInstrumentsEx to hand back a List; any other
                    // runtime type fails with InvalidCastException, which lands in the catch
                    // below.
                    allConnectedInstruments = (List<Byk.Data.Communication.InstrumentInfo>)_driver.ListAllInstrumentsEx();
                }

                // A null list is logged as zero instruments.
                Trace.TraceInformation(
                    "|AMV|AutomatchicVision|OnEventGenerated()|Nr of instruments available: " +
                    (allConnectedInstruments != null ? allConnectedInstruments.Count : 0));

                // The mask is compared with ==, so only a value equal to exactly one of the three
                // handled masks is acted on. The three checks are independent ifs, not else-ifs.
                if (bykCommunicationEventArgs.EventMask == BykCommunicationEventMask.InstrumentAttached)
                {
                    Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|BykEvent: Instrument attached!");

                    // Created on demand, so an attach that arrives before any GetInstruments call
                    // still has a list to add to.
                    if (AvailableConnections == null)
                        AvailableConnections = new List<AutomatchicVisionConnection>();

                    //Find the byk instrument which has the attached connection
                    Byk.Data.Communication.InstrumentInfo addedInstrument = null;
                    // Example: the driver reports A and B and the list already knows A, so the
                    // loop picks B. With only one reported instrument, or an empty known list, the
                    // first reported instrument is taken instead.
                    if (allConnectedInstruments != null && allConnectedInstruments.Count > 1 && AvailableConnections.Count > 0)
                        foreach (var instrument in allConnectedInstruments)
                        {
                            // A known connection matches only when both serial number and
                            // identifier agree; the same serial under a new identifier counts as a
                            // new instrument.
                            if (AvailableConnections.Find(knownConnection => instrument.SerialNumber == knownConnection.SerialNumber && instrument.Identifier == knownConnection.Id) == null)
                            {
                                addedInstrument = instrument;
                                break;
                            }
                        }
                    else if (allConnectedInstruments != null)
                        addedInstrument = allConnectedInstruments[0];
                    
                    // Null when every reported instrument was already known; in that case nothing
                    // is added and no event fires.
                    if (addedInstrument != null)
                    {
                        // The link type reported by the driver is mapped to this library's
                        // ConnectionType, which later decides whether worklist commands run the
                        // TCP/IP substate check.
                        var connectionInfo = new AutomatchicVisionConnection(addedInstrument.Identifier, addedInstrument.Name,
                                                                       addedInstrument.SerialNumber,
                                                                       addedInstrument.InternalNumber,
                                                                       addedInstrument.FirmwareVersion,
                                                                       ConnectionHelper.GetConnectionType(
                                                                           addedInstrument.LinkType));

                        // Added before ConnectionChanged is raised, so subscribers that call
                        // GetInstruments(false) already see the new entry.
                        AvailableConnections.Add(connectionInfo);

                        //Retrieve systemstate now if requested.
                        SystemStateInfo systemState = null;
                        // Only when the instance was built with checkSystemStateInConnect;
                        // otherwise subscribers get null for the state.
                        if (_checkSystemStateInConnect)
                        {
                            Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|Retrieving systemstate in low-level driver with initConnection and deInitConnection.");
                            // Native init and deinit are called directly around this one read and
                            // are not recorded in _initializedConnections. Dispose and
                            // DeInitializeConnection therefore know nothing about this short-lived
                            // session.
                            AutomatchicVisionNativeMethods.initConnection(connectionInfo.Id);

                            var systemStateCommand = new GetSystemStateCommand(_driver, connectionInfo);
                            systemStateCommand.Execute();
                            AutomatchicVisionNativeMethods.deinitConnection(connectionInfo.Id);
                            // Read after deinit; the command already holds its result, so closing
                            // the native connection first does not lose it.
                            systemState = systemStateCommand.Result;
                        }

                        // Uses the Trace format overload, so {0} and {1} are filled with serial
                        // number and ID.
                        Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|Attached: {0} ({1})",
                                         connectionInfo.SerialNumber, connectionInfo.Id);
                        //So, we are ready now!
                        if (ConnectionChanged != null)
                            ConnectionChanged(this, new ConnectionChangedEventArgs(connectionInfo, true, systemState));
                    }
                }
                // Mirror of the attach search: the known list is scanned for an entry the driver
                // no longer reports.
                if (bykCommunicationEventArgs.EventMask == BykCommunicationEventMask.InstrumentDetached)
                {
                    Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|BykEvent: Instrument disconnected.");

                    //Find connection which has been removed, it is now in our list of available connections, but removed from the actual byk driver list.
                    AutomatchicVisionConnection removedInstrument = null;
                    // Example: the known list holds A and B and the driver now reports only A, so
                    // B is removed. When the driver reports nothing at all, an entry is removed
                    // only if exactly one connection was known, and that one is taken.
                    if (allConnectedInstruments != null && allConnectedInstruments.Count > 0)
                    {
                        foreach (var knownConnection in AvailableConnections)
                            if (allConnectedInstruments.Find(instrument => instrument.SerialNumber == knownConnection.SerialNumber && instrument.Identifier == knownConnection.Id) == null)
                            {
                                removedInstrument = knownConnection;
                                break;
                            }
                    }
                    else if (AvailableConnections != null && AvailableConnections.Count == 1)
                        removedInstrument = AvailableConnections[0];

                    // Null when no known entry went missing; then nothing changes and no event
                    // fires.
                    if (removedInstrument != null)
                    {
                        Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|Detached: {0} ({1})",
                                         removedInstrument.SerialNumber, removedInstrument.Id);

                        // Removed from the list before the native release and the event, so
                        // subscribers reacting to the event no longer find it.
                        AvailableConnections.Remove(removedInstrument);

                        // Releases the native connection only if Connect initialized it; an
                        // instrument that was listed but never connected is skipped inside
                        // DeInitializeConnection.
                        DeInitializeConnection(removedInstrument.Id);

                        // The event carries the removed connection with a false flag and no system
                        // state, unlike attach, which carries true and an optional state.
                        if (ConnectionChanged != null)
                            ConnectionChanged(this, new ConnectionChangedEventArgs(removedInstrument, false, null));
                    }
                }
                // A sync message carries the sending instrument's identifier, which is matched
                // against the known connections.
                if (bykCommunicationEventArgs.EventMask == BykCommunicationEventMask.EventMessageReceived)
                {
                    Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|BykEvent: Sync received");

                    // The identifier is trimmed and then compared with string.Equals, which is
                    // ordinal and case-sensitive, so stray surrounding whitespace does not prevent
                    // a match.
                    var ipAddress = bykCommunicationEventArgs.Identifier.Trim();
                    // With no known connections the message is dropped silently, without the
                    // unknown-connection error below.
                    if (AvailableConnections == null)
                        return;

                    // First match wins if several known entries share the same ID.
                    var matchingConnection = AvailableConnections.FirstOrDefault(c => c.Id.Equals(ipAddress));
                    if (matchingConnection != null)
                    {
                        Trace.TraceInformation("|AMV|AutomatchicVision|OnEventGenerated()|Sync event from: {0} ({1})", matchingConnection.SerialNumber,
                                         matchingConnection.Id);
                        // Raised synchronously on the thread that delivered the communication
                        // event.
                        if (Synchronize != null)
                            Synchronize(this, new SynchronizeEventArgs(matchingConnection));
                    }
                    else
                        throw new AutomatchicVisionConnectionException(
                            "Sync event has been triggered for an unknown connection.");
                }
            }
            catch (Exception ex)
            {
                // Only the exception type name and message are traced; the stack trace is not
                // recorded.
                Trace.TraceError("|AMV|AutomatchicVision|OnEventGenerated()|An Exception was raised {0}: {1}", ex.GetType().Name,
                                 ex.Message);
            }
        }

        /// <summary>
        /// Dispose of the driver.
        /// </summary>
        public void Dispose()
        {
            // Dispose releases native resources first, then resets managed state. The reset runs
            // even when the release part throws.
            Trace.TraceInformation("|AMV|AutomatchicVision|Dispose()|Dispose of AutomatchicVision called!");
            try
            {
                //Check initialized connections and ensure that the lowlevel driver keeps no dangling resources.
                if (_initializedConnections != null)
                    foreach (var connectionID in _initializedConnections)
                    {
                        Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|From Dispose => De-initializing connection {0}.", connectionID));
                        // A nonzero return code is treated as failure. Example: return codes 1, 1,
                        // 0 give three calls in total; if every call returns nonzero, the ID is
                        // attempted six times and the loop moves on without throwing.
                        var deinitializeCode = AutomatchicVisionNativeMethods.deinitConnection(connectionID);
                        if (deinitializeCode != 0)
                        {
                            int tries = 0;
                            // tries++ < 5 compares before incrementing, so tries 0 to 4 pass and
                            // at most five retries run, logged as Retry 1 to Retry 5.
                            while (tries++ < 5 && deinitializeCode != 0)
                            {
                                Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|From Dispose => Retry {0}", tries));
                                deinitializeCode = AutomatchicVisionNativeMethods.deinitConnection(connectionID);
                            }
                        }
                    }
                // The null-conditional calls skip Close and Dispose when _driver is already null,
                // as it is after an earlier Dispose.
                _driver?.Close();
                _driver?.Dispose();
            }
            catch (Exception ex)
            {
                // An exception anywhere in the loop or in Close/Dispose ends the remaining cleanup
                // in this try. It is only traced, and the state reset below still runs.
                Trace.TraceError(
                    "|AMV|AutomatchicVision|De-Initialize method in dispose failed, exception raised {0}: {1}", ex.GetType().Name, ex.Message);
            }

            // Clears ConnectionChanged and the three command-execution events, the instrument list
            // and the current connection.
            AvailableConnections = null;
            _currentConnection = null;
            ConnectionChanged = null;
            CommandExecutionStarted = null;
            CommandExecutionFailed = null;
            CommandExecutionFinished = null;
            _driver = null;
            // Clearing the static flag is what lets the process construct a new instance after
            // this one.
            _driverInstantiated = false;
            Trace.TraceInformation("|AMV|- - - END - - - ");
        }

        #endregion

        #region States.

        /// <summary>
        /// Gets all the available instruments and maintains connection states.
        /// </summary>
        internal List<AutomatchicVisionConnection> AvailableConnections { get; private set; }

        /// <summary>
        /// Gets all the available instruments.
        /// </summary>
        /// <param name="reScan">Force a rescan of the instruments</param>
        public IEnumerable<AutomatchicVisionConnection> GetInstruments(bool reScan = true)
        {
            // A rescan is forced by default. With reScan false a cached list is returned, and
            // attach and detach events keep that list up to date in the meantime.
            if (reScan || AvailableConnections == null)
            {
                // The listing runs under the shared lock, so it cannot overlap the snapshot taken
                // in OnEventGenerated.
                lock (SyncLock)
                {
                    // A new list object replaces the old one. Callers still holding the previously
                    // returned list keep its old contents, and event updates from now on go to the
                    // new list.
                    AvailableConnections = new List<AutomatchicVisionConnection>();
                    foreach (var instrument in _driver.ListAllInstrumentsEx())
                        AvailableConnections.Add(new AutomatchicVisionConnection(instrument.Identifier, instrument.Name,
                                                                                 instrument.SerialNumber,
                                                                                 instrument.InternalNumber,
                                                                                 instrument.FirmwareVersion,
                                                                                 ConnectionHelper.GetConnectionType(
                                                                                     instrument.LinkType)));
                }
            }
            // The returned object is the same list that attach and detach events modify, so its
            // contents can change after this call returns.
            return AvailableConnections;
        }

        #endregion

        #region Connecting.

        /// <summary>
        /// Connect to an instrument.
        /// </summary>
        /// <param name="connection">An AutomatchicVisionConnection instance
        /// from a previous Scan(), or build manually by deserializeing an XML serialized AutomatchicVisionConnection instance from a previous Connect operation.</param>
        /// <exception cref="AutomatchicVisionConnectionException"/>
        public void Connect(AutomatchicVisionConnection connection)
        {
            // Null is rejected up front because releasing the current connection is DisConnect's
            // job.
            if (connection == null)
                throw new AutomatchicVisionConnectionException(
                    "Cannot connect to an empty (null) connection. Use DisConnect instead.");

            Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|Connect()| Connecting to device {0}.", connection.Id));

            // InitializeConnection skips native init for an ID it already recorded, compared
            // case-insensitively, so reconnecting to the same instrument does not initialize it
            // twice.
            InitializeConnection(connection.Id);
            // Any connection object is accepted, listed or not. Connecting to a different ID does
            // not release the previous one; that ID stays recorded until its detach event or
            // Dispose.
            _currentConnection = connection;

            // Raised after the current connection is set, so subscribers may immediately run
            // commands against it.
            if (ConnectionClaimed != null)
                ConnectionClaimed(this, new InstrumentEventArgs(connection));
        }

        private void InitializeConnection(string connectionID)
        {
            // The membership test ignores case, so "ABC" and "abc" count as the same connection
            // ID.
            if (!_initializedConnections.Any(c => c.Equals(connectionID, StringComparison.OrdinalIgnoreCase)))
            {
                lock (SyncLock)
                {
                    Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|InitializeConnection()|Initializing connection {0}.", connectionID));
                    // The native result is only logged. The ID is recorded whatever the result, so
                    // a failed init still leads to deinit attempts later in DeInitializeConnection
                    // or Dispose.
                    var initRes = AutomatchicVisionNativeMethods.initConnection(connectionID);
                    Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|InitializeConnection()|Initializing result was {0}.", initRes));
                    _initializedConnections.Add(connectionID);
                }
            }
        }

        private void DeInitializeConnection(string connectionID)
        {
            // IDs that were never initialized through Connect are left alone, so calling this for
            // an unknown ID does nothing.
            if (_initializedConnections.Any(c => c.Equals(connectionID, StringComparison.OrdinalIgnoreCase)))
            {
                lock (SyncLock)
                {
                    Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|DeInitializeConnection()|De-initializing connection {0}.", connectionID));
                    // Same retry rule as in Dispose: one call plus at most five retries while the
                    // return code is nonzero.
                    var deInitRes = AutomatchicVisionNativeMethods.deinitConnection(connectionID);
                    //dealing with errorcode 1 from nativemethods.
                    if (deInitRes != 0)
                    {
                        int tries = 0;
                        while (tries++ < 5 && deInitRes != 0)
                        {
                            Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|DeInitializeConnection()|Retry {0}", tries));
                            deInitRes = AutomatchicVisionNativeMethods.deinitConnection(connectionID);
                        }
                    }
                    Trace.TraceInformation(string.Format("|AMV|AutomatchicVision|DeInitializeConnection()|De-initializing result was {0}.", deInitRes));
                    // The ID is forgotten whatever the final return code, so a connection whose
                    // deinit kept failing is not retried by Dispose later.
                    _initializedConnections.RemoveAll(c => c.Equals(connectionID, StringComparison.OrdinalIgnoreCase));
                }
            }
        }


        /// <summary>
        /// DisConnect from current instrument.
        /// </summary>
        /// <exception cref="AutomatchicVisionConnectionException"/>
        public void DisConnect()
        {
            // The lock is held across the release and the ConnectionClaimed notification, so
            // subscribers run while it is held.
            lock (SyncLock)
            {
                Trace.TraceInformation("|AMV|AutomatchicVision|DisConnect()| Calling disconnect on toplevel driver.");

                // With no current connection nothing native is released, but the current
                // connection is still cleared and the null notification still raised.
                if (_currentConnection != null)
                    DeInitializeConnection(_currentConnection.Id);

                _currentConnection = null;
                // A null connection in the event arguments tells subscribers that no instrument is
                // claimed any more.
                if (ConnectionClaimed != null)
                    ConnectionClaimed(this, new InstrumentEventArgs(null));
            }
        }

        /// <summary>
        /// Checks if connection with an Automatchic Vision is available.
        /// </summary>
        public bool IsConnected()
        {
            // Reflects only whether Connect has set a connection since the last DisConnect or
            // Dispose; no device is contacted.
            return _currentConnection != null;
        }

        #endregion

        #region Events.

        /// <summary>
        /// SubscribableEvent that is fired by scanner if a Automatchic Vision is connected or removed.
        /// </summary>
        public event EventHandler<ConnectionChangedEventArgs> ConnectionChanged;

        /// <summary>
        /// SubscribableEvent that is fired if a instruments has been claimed or freed.
        /// </summary>
        public event EventHandler<InstrumentEventArgs> ConnectionClaimed;

        /// <summary>
        /// SubscribableEvent that is fired if a sync event has been received from a known instrument.
        /// </summary>
        public event EventHandler<SynchronizeEventArgs> Synchronize;

        /// <summary>
        /// SubscribableEvent that is fired when a command starts executing.
        /// </summary>
        public event InstrumentConnectionHandler CommandExecutionStarted;

        /// <summary>
        /// SubscribableEvent that is fired when a command has failed.
        /// </summary>
        public event InstrumentConnectionHandler CommandExecutionFailed;

        /// <summary>
        /// SubscribableEvent that is fired when a command has finished.
        /// </summary>
        public event InstrumentConnectionHandler CommandExecutionFinished;

        /// <summary>
        /// Raised on a task started from the driver's Disposing handler, never on the caller's
        /// thread.
        /// </summary>
        public event EventHandler DriverDisposing;

        #endregion

        #region Commands and their helpers.

        /// <summary>
        /// Gets a value indicating whether the driver is busy.
        /// </summary>
        public bool IsBusy { get; private set; }


        /// <summary>
        /// The name is stored for the later failure and finish notifications. IsBusy becomes true
        /// before subscribers run, and CurrentConnection is read only when there is a subscriber.
        /// </summary>
        private void InvokeCommandExecutionStarted(InstrumentCommands commandBeingExecuted)
        {
            _activeCommand = commandBeingExecuted.ToString();
            IsBusy = true;
            if (CommandExecutionStarted != null)
                CommandExecutionStarted(new CommandExecutionEventArgs(CurrentConnection, _activeCommand, null));
        }

        /// <summary>
        /// With a subscriber, the exception is handed over and this method returns normally, so the
        /// caller goes on to raise finish and return whatever Result the command holds. Without
        /// one, the exception is rethrown and the caller never reaches the finish notification;
        /// IsBusy is already false.
        /// </summary>
        private void InvokeCommandExecutionFailed(Exception exception)
        {
            // _activeCommand is not cleared here; the finish notification that follows a handled
            // failure clears it.
            var commandThatFailed = _activeCommand;
            IsBusy = false;
            if (CommandExecutionFailed != null)
                CommandExecutionFailed(new CommandExecutionEventArgs(CurrentConnection, commandThatFailed, exception));
            else
                throw exception;
        }

        /// <summary>
        /// The name is cleared and IsBusy reset before subscribers are called, so a handler that
        /// starts another command sees an idle driver.
        /// </summary>
        private void InvokeCommandExecutionFinished()
        {
            var currentCommand = _activeCommand;
            _activeCommand = null;
            IsBusy = false;
            if (CommandExecutionFinished != null)
                CommandExecutionFinished(new CommandExecutionEventArgs(CurrentConnection, currentCommand, null));
        }

        #endregion

        #region GetInstrumentInfo

        /// <summary>
        /// Retrieves the instrument information (MeasureMotion, Automatchic, Xpectra)
        /// </summary>
        /// <returns></returns>
        public AutomatchicVisionInstrument GetInstrumentInfo()
        {
            // The command object is built outside the try, so a missing connection throws
            // NullReferenceException straight to the caller instead of going through the failure
            // notification.
            InvokeCommandExecutionStarted(InstrumentCommands.GetInstrumentInfo);
            var getInstrumentInfoCommand = new GetInstrumentInfoCommand(_driver, CurrentConnection);
            try
            {
                getInstrumentInfoCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            // Reached after success and after a failure a subscriber handled; in the second case
            // the returned Result is whatever the failed command left behind.
            InvokeCommandExecutionFinished();
            return getInstrumentInfoCommand.Result;
        }

        #endregion


        #region GetCommandList

        /// <summary>
        /// Retrieves the available commands on the device.
        /// </summary>
        /// <returns>A dictionary that holds each command, and the integer value indicating its current sate.</returns>
        public Dictionary<string, Int32> GetCommandList()
        {
            // The dictionary maps each command name to the integer state reported by the device.
            InvokeCommandExecutionStarted(InstrumentCommands.GetCommandList);
            var getCommandListCommand = new GetCommandListCommand(_driver, CurrentConnection);
            try
            {
                getCommandListCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getCommandListCommand.Result;
        }

        #endregion

        #region GetCommandDescription

        /// <summary>
        /// Retrieves a description of the device command.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public string GetCommandDescription(InstrumentCommands command)
        {
            // The notification names GetCommandDescription; the command whose description is
            // wanted is passed only to the command object.
            InvokeCommandExecutionStarted(InstrumentCommands.GetCommandDescription);
            var getCommandDescriptionCommand = new GetCommandDescriptionCommand(_driver, CurrentConnection, command);
            try
            {
                getCommandDescriptionCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getCommandDescriptionCommand.Result;
        }

        #endregion

        #region GetFirmwareVersion

        /// <summary>
        /// Retrieves the firmware version of the device.
        /// </summary>
        /// <returns></returns>
        public string GetFirmwareVersion()
        {
            // Reads the version from the device, which can differ from the FirmwareVersion stored
            // on the connection when it was listed.
            InvokeCommandExecutionStarted(InstrumentCommands.GetFirmwareVersion);
            var getFirmwareVersionCommand = new GetFirmwareVersionCommand(_driver, CurrentConnection);
            try
            {
                getFirmwareVersionCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getFirmwareVersionCommand.Result;
        }

        #endregion

        #region GetVersionInfo
        /// <summary>
        /// Retrieves version information about the device.
        /// </summary>
        /// <returns></returns>
        public InstrumentVersionInfo GetVersionInfo()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetVersionInfo);
            var getVersionInfoCommand = new GetVersionInfoCommand(_driver, CurrentConnection);
            try
            {
                getVersionInfoCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getVersionInfoCommand.Result;
        }

        #endregion

        #region SetDateTime

        /// <summary>
        /// Set the time on the device.
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public bool SetDateTime(DateTime datetime)
        {
            // The boolean returned is the command's own success flag; a failure handled by a
            // subscriber returns whatever the unexecuted or failed command holds.
            InvokeCommandExecutionStarted(InstrumentCommands.SetDateTime);
            var setDateTimeCommand = new SetDateTimeCommand(_driver, CurrentConnection, datetime);
            try
            {
                setDateTimeCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setDateTimeCommand.Result;
        }

        #endregion

        #region GetDateTime

        /// <summary>
        /// Retrieves the time of the device.
        /// </summary>
        /// <returns></returns>
        public DateTime GetDateTime()
        {
            // The device's clock value is returned as the command produced it.
            InvokeCommandExecutionStarted(InstrumentCommands.GetDateTime);
            var getDateTimeCommand = new GetDateTimeCommand(_driver, CurrentConnection);
            try
            {
                getDateTimeCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getDateTimeCommand.Result;
        }

        #endregion

        #region SetPinCheck

        /// <summary>
        /// Enable/disable the pincheck on the device.
        /// </summary>
        /// <param name="enable"></param>
        /// <returns></returns>
        public bool SetPinCheck(bool enable)
        {
            // Goes through the same ExecuteSetPinCheck helper that SetGreenMaster uses; result
            // stays false when a subscriber handled a failure.
            InvokeCommandExecutionStarted(InstrumentCommands.SetPinCheck);
            bool result = false;
            try
            {
                result = ExecuteSetPinCheck(enable);
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        /// <summary>
        /// No notifications and no catch: callers get exceptions directly, which lets
        /// SetGreenMaster toggle the pin check inside its own single start/finish pair.
        /// </summary>
        private bool ExecuteSetPinCheck(bool enable)
        {
            var setPincheckCommand = new SetPinCheckCommand(_driver, CurrentConnection, enable);
            setPincheckCommand.Execute();
            return setPincheckCommand.Result;
        }

        #endregion

        #region GetPincheck

        /// <summary>
        /// Retrieves PINCHECK setting.
        /// </summary>
        /// <returns></returns>
        public bool GetPinCheck()
        {
            // Note that SetGreenMaster calls this public method, so its subscribers see a nested
            // GetPinCheck start and finish.
            InvokeCommandExecutionStarted(InstrumentCommands.GetPinCheck);
            var getPincheckCommand = new GetPincheckCommand(_driver, CurrentConnection);
            try
            {
                getPincheckCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getPincheckCommand.Result;
        }

        #endregion

        #region GetPinStatus

        /// <summary>
        /// Retrieves the PIN check status.
        /// </summary>
        /// <returns></returns>
        public PinStatusInfo GetPinStatus()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetPinStatus);
            var getPinStatusCommand = new GetPinStatusCommand(_driver, CurrentConnection);
            try
            {
                getPinStatusCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getPinStatusCommand.Result;
        }

        #endregion

        #region PerformWhiteCalibration

        /// <summary>
        /// Initiate the white calibration sequence on the Automatchic.
        /// </summary>
        /// <returns></returns>
        public bool PerformWhiteCalibration()
        {
            // The whole calibration sequence runs inside one command execution; its result reports
            // success.
            InvokeCommandExecutionStarted(InstrumentCommands.PerformWhiteCalibration);
            var performWhiteCalibrationCommand = new PerformWhiteCalibrationCommand(_driver, CurrentConnection);
            try
            {
                performWhiteCalibrationCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return performWhiteCalibrationCommand.Result;
        }

        #endregion

        #region PerformGreenTileCheck

        /// <summary>
        /// Initiate the green tile check sequence on the Automatchic.
        /// </summary>
        /// <returns></returns>
        public bool PerformGreenTileCheck()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.PerformGreenTileCheck);
            var performGreenTileCheckCommand = new PerformGreenTileCheckCommand(_driver, CurrentConnection);
            try
            {
                performGreenTileCheckCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return performGreenTileCheckCommand.Result;
        }

        #endregion

        #region GetCalibrationState

        /// <summary>
        /// Retrieves the calibration status of the device.
        /// </summary>
        /// <returns>True when device is calibrated, False if either whitecalibration or green master values are invalid.</returns>
        public bool GetCalibrationState()
        {
            // Raised with GetCalibrationStatus, the same name GetCalibrationDetails uses, so
            // subscribers cannot tell the two calls apart by command name.
            InvokeCommandExecutionStarted(InstrumentCommands.GetCalibrationStatus);
            var getCalibrationInfoCommand = new GetCalibrationInfoCommand(_driver, CurrentConnection);
            try
            {
                getCalibrationInfoCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getCalibrationInfoCommand.Result;
        }

        #endregion

        #region DeleteCarMakeList

        /// <summary>
        /// Deletes the carmake list from the device.
        /// </summary>
        /// <returns></returns>
        public bool DeleteCarMakeList()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.DeleteCarMakeList);
            bool result = false;
            try
            {
                // The helper is shared with TransferCarmakeListToDevice, which clears the list
                // before every upload.
                result = ExecuteDeleteCarMakeList();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        /// <summary>
        /// No notifications here, so TransferCarmakeListToDevice can chain delete and upload under
        /// one start/finish pair.
        /// </summary>
        private bool ExecuteDeleteCarMakeList()
        {
            var deleteCarMakeListCommand = new DeleteCarMakeListCommand(_driver, CurrentConnection);
            deleteCarMakeListCommand.Execute();
            return deleteCarMakeListCommand.Result;
        }
        #endregion

        #region GetCalibrationInterval

        /// <summary>
        /// Retrieves the interval in days in which a whitecalibration has to be done.
        /// </summary>
        /// <returns></returns>
        public int GetCalibrationInterval()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetCalibrationInterval);
            var getCalibrationIntervalCommand = new GetCalibrationIntervalCommand(_driver, CurrentConnection);
            try
            {
                getCalibrationIntervalCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getCalibrationIntervalCommand.Result;
        }

        #endregion

        #region GetCalibrationDetails

        /// <summary>
        /// Retrieves the whitecalibration details.
        /// </summary>
        /// <returns></returns>
        public CalibrationInfo GetCalibrationDetails()
        {
            // Shares the GetCalibrationStatus notification name with GetCalibrationState but
            // returns the detailed calibration record.
            InvokeCommandExecutionStarted(InstrumentCommands.GetCalibrationStatus);
            var getCalibrationDetailsCommand = new GetCalibrationDetailsCommand(_driver, CurrentConnection);
            try
            {
                getCalibrationDetailsCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getCalibrationDetailsCommand.Result;
        }

        #endregion

        #region GreenMasterCheck

        /// <summary>
        /// Retrieves the green tile check measurement.
        /// </summary>
        /// <returns></returns>
        public Measurement GetGreenTileCheckMeasurement()
        {
            // Returns the stored measurement of the green tile check as a Measurement object.
            InvokeCommandExecutionStarted(InstrumentCommands.GetGreenCheckMeas);
            var getGreenTileCheckMeasurementCommand = new GetGreenTileCheckMeasurementCommand(_driver, CurrentConnection);
            try
            {
                getGreenTileCheckMeasurementCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getGreenTileCheckMeasurementCommand.Result;
        }

        #endregion

        #region SetWhiteCalibrationInterval

        /// <summary>
        /// Sets the interval in days in which a whitecalibration has to be done.
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public bool SetWhiteCalibrationInterval(int days)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetCalibrationInterval);
            // The day count is passed through unvalidated; any range rule is up to the command or
            // the device.
            var setCalibrationIntervalCommand = new SetCalibrationIntervalCommand(_driver, CurrentConnection, days);
            try
            {
                setCalibrationIntervalCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }
            InvokeCommandExecutionFinished();
            return setCalibrationIntervalCommand.Result;
        }

        #endregion

        #region SetGreenTileCheckInterval

        /// <summary>
        /// Sets the interval in days in which a green tile check needs to be performed.
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public bool SetGreenTileCheckInterval(int days)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetGreenTileCheckInterval);
            var setGreenTileCheckIntervalCommand = new SetGreenTileCheckIntervalCommand(_driver, CurrentConnection, days);
            try
            {
                setGreenTileCheckIntervalCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setGreenTileCheckIntervalCommand.Result;
        }

        #endregion

        #region SetAmbientLightThreshold
        /// <summary>
        /// Sets the ambient light threshold for Automatchic.
        /// </summary>
        /// <param name="threshold">threshold</param>
        /// <returns></returns>
        public bool SetAmbientLightThreshold(int threshold)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetAmbientLightThreshold);
            // The command takes a fourth argument fixed to false here; callers cannot change it
            // through this method.
            var setAmbientLightThreshold = new SetAmbientLightThreshold(_driver, CurrentConnection, threshold, false);
            try
            {
                setAmbientLightThreshold.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setAmbientLightThreshold.Result;
        }
        #endregion

        #region GetGreenTileCheckInterval

        /// <summary>
        /// Retreives the interval in days in which a green tile check needs to be performed.
        /// </summary>
        /// <returns></returns>
        public int GetGreenTileCheckInterval()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetGreenTileCheckInterval);
            var getGreenTileCheckIntervalCommand = new GetGreenTileCheckIntervalCommand(_driver, CurrentConnection);
            try
            {
                getGreenTileCheckIntervalCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getGreenTileCheckIntervalCommand.Result;
        }

        #endregion

        #region GetHeapMemory

        /// <summary>
        /// Retrieves the size (in bytes) of the heap memory that is available for logging of software problems.
        /// </summary>
        /// <returns></returns>
        public int GetHeapMemory()
        {
            // The value returned is a byte count as reported by the device.
            InvokeCommandExecutionStarted(InstrumentCommands.GetHeapMemory);
            var getHeapMemoryCommand = new GetHeapMemoryCommand(_driver, CurrentConnection);
            try
            {
                getHeapMemoryCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getHeapMemoryCommand.Result;
        }

        #endregion

        #region GetBatteryState

        /// <summary>
        /// Retreives the battery status.
        /// </summary>
        /// <returns></returns>
        public BatteryStateInfo GetBatteryState()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetBatteryState);
            var getBatteryStateCommand = new GetBatteryStateCommand(_driver, CurrentConnection);
            try
            {
                getBatteryStateCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getBatteryStateCommand.Result;

        }

        #endregion

        #region SetGreenMaster

        /// <summary>
        /// Set the master values based current measurement on the green tile.
        /// </summary>
        /// <returns></returns>
        public bool SetGreenMaster()
        {
            //Begin
            InvokeCommandExecutionStarted(InstrumentCommands.SetGreenMaster);

            // Declared outside the try so the catch knows whether the pin check has to be switched
            // back on.
            var isPincheckEnabled = false;
            var success = false;
            try
            {
                //Save the current pincheck state and disable it
                isPincheckEnabled = GetPinCheck();
                // The pin check is switched off only for the green measurement. It is switched
                // back on afterwards, also when a step fails.
                if (isPincheckEnabled)
                    ExecuteSetPinCheck(false);

                //Perform a measurement to get the (L*,a*,b*) of green tile.
                var measureCommand = new MeasureCommand(_driver, CurrentConnection);
                // The measurement uses whatever geometry and settings are active on the device;
                // its L*a*b* values per geometry become the new green master.
                measureCommand.Execute();
                var green = measureCommand.Result;
                // A measurement that reports failure is turned into an exception here, so it takes
                // the same restore-and-fail path as a device error.
                if (!green.Successfull)
                    throw new Exception("Measurement on green tile was not successfull.");

                // Geometries are written in the order 25, 45, 110. A failure at 45 leaves the 25
                // values already stored on the device, because nothing rolls back earlier writes.
                if (
                    !SetGreenMasterForGeometry(GeometryCode.Geo25,
                                               CommandHelper.ToFloats(green.Lab25())))
                    throw new Exception("Failed to set green master values for geometry 25.");

                if (
                    !SetGreenMasterForGeometry(GeometryCode.Geo45,
                                               CommandHelper.ToFloats((green.Lab45()))))
                    throw new Exception("Failed to set green master values for geometry 45.");

                if (
                    !SetGreenMasterForGeometry(GeometryCode.Geo110,
                                               CommandHelper.ToFloats((green.Lab110()))))
                    throw new Exception("Failed to set green master values for geometry 110.");

                //Reset our pincheck state.
                if (isPincheckEnabled)
                    ExecuteSetPinCheck(true);
                success = true;
            }
            catch (Exception ex)
            {
                if (isPincheckEnabled)
                {
                    try
                    {
                        ExecuteSetPinCheck(true);
                    }
                    catch (Exception restoreEx)
                    {
                        Trace.TraceError("|AMV|AutomatchicVision|SetGreenMaster()|Restoring pincheck failed {0}: {1}", restoreEx.GetType().Name, restoreEx.Message);
                    }
                }
                // Reached after the pin check restore attempt, so a restore error never hides the
                // original failure reported here.
                InvokeCommandExecutionFailed(ex);
            }

            //Done!
            InvokeCommandExecutionFinished();
            // Returns true only when every step succeeded. Failures show up as an exception or
            // through CommandExecutionFailed, with false returned.
            return success;
        }

        /// <summary>
        /// Sets the green master L*a*b* for the specified geometrycode.
        /// </summary>
        /// <param name="geometrycode">The geometry code of the light configuration.</param>
        /// <param name="lab">L*a*b* array with 3 values.</param>
        /// <returns></returns>
        private bool SetGreenMasterForGeometry(GeometryCode geometrycode, float[] lab)
        {
            // lab must hold at least three values, used as L*, a*, b*; any further values are
            // ignored.
            var setpincheckCommand = new SetGreenMasterCommand(_driver, CurrentConnection, geometrycode, lab[0], lab[1], lab[2]);
            setpincheckCommand.Execute();
            return setpincheckCommand.Result;
        }

        #endregion

        #region SetGreenTileCheckTolerances

        /// <summary>
        /// Sets the tolerances used for the green tile check to fail or succeed.
        /// </summary>
        /// <returns></returns>
        public bool SetGreenTileCheckTolerances()
        {
            // Fixed tolerances: 0.41 for each of the three values at geometry 25 and 0.31 at
            // geometries 45 and 110. The method takes no parameters, so changing them means
            // editing these arrays.
            var channel25Tolerances = new[] { 0.41f, 0.41f, 0.41f };
            var channel45Tolerances = new[] { 0.31f, 0.31f, 0.31f };
            var channel110Tolerances = new[] { 0.31f, 0.31f, 0.31f };

            InvokeCommandExecutionStarted(InstrumentCommands.SetGreenTolerance);

            var success = false;
            try
            {
                // Geometries are written in the order 25, 45, 110, and a failure stops the
                // remaining ones while keeping those already written.
                if (
                    !SetGreenTileCheckTolerancesForGeometry(GeometryCode.Geo25, channel25Tolerances))
                    throw new Exception("Failed to set green tile check tolerances for geometry 25.");

                if (
                    !SetGreenTileCheckTolerancesForGeometry(GeometryCode.Geo45, channel45Tolerances))
                    throw new Exception("Failed to set green tile check tolerances for geometry 45.");

                if (
                    !SetGreenTileCheckTolerancesForGeometry(GeometryCode.Geo110, channel110Tolerances))
                    throw new Exception("Failed to set green tile check tolerances for geometry 110.");
                success = true;
            }
            catch (Exception ex)
            {
                InvokeCommandExecutionFailed(ex);
            }

            InvokeCommandExecutionFinished();
            return success;
        }

        /// <summary>
        /// Takes IList so the float arrays above can be passed directly; only the first three
        /// entries are sent.
        /// </summary>
        private bool SetGreenTileCheckTolerancesForGeometry(GeometryCode geometrycode, IList<float> lab)
        {
            var setpincheckCommand =
                new SetGreenToleranceCommand(_driver, CurrentConnection, geometrycode, lab[0], lab[1], lab[2]);

            setpincheckCommand.Execute();
            return setpincheckCommand.Result;
        }

        #endregion

        #region SetOutlierTolerances

        /// <summary>
        /// Sets the tolerance values for outlier detection.
        /// </summary>
        /// <returns></returns>
        public bool SetOutlierTolerance(float channel25First = 3, float channel45First = 2.5f, float channel110First = 1.5f,
                                        float channel25Second = 6, float channel45Second = 3, float channel110Second = 1)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetOutlierTolerance);

            // The command is built before validation, so rejected arguments never reach Execute.
            // The six values go in the order 25, 45, 110 for the first set, then the same for the
            // second.
            var setOutlierToleranceCommand = new SetOutlierToleranceCommand(_driver, CurrentConnection,
                                                                            channel25First, channel45First,
                                                                            channel110First, channel25Second,
                                                                            channel45Second, channel110Second);
            try
            {
                // Each value must lie in 0 to 10 inclusive. Example: channel45First = 10.5 fails
                // here with the channel named in the message, while 0 and 10 pass.
                if (channel25First < 0 || channel25First > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel25First tolerance value must be between 0 and 10.", null);
                if (channel45First < 0 || channel45First > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel45First tolerance value must be between 0 and 10.", null);
                if (channel110First < 0 || channel110First > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel110First tolerance value must be between 0 and 10.", null);
                if (channel25Second < 0 || channel25Second > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel25Second tolerance value must be between 0 and 10.", null);
                if (channel45Second < 0 || channel45Second > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel45Second tolerance value must be between 0 and 10.", null);
                if (channel110Second < 0 || channel110Second > 10)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Channel110Second tolerance value must be between 0 and 10.", null);

                setOutlierToleranceCommand.Execute();
                // A false result becomes an exception so that it goes through the failure
                // notification, or reaches the caller when nobody listens.
                if (!setOutlierToleranceCommand.Result)
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.SetOutlierTolerance, "Failed to set tolerance values for outlier detection.", null);
            }
            catch (Exception ex)
            {
                InvokeCommandExecutionFailed(ex);
            }

            InvokeCommandExecutionFinished();
            return setOutlierToleranceCommand.Result;
        }

        #endregion

        #region Measure

        /// <summary>
        /// Measure a sample with the current active geometry.
        /// </summary>
        /// <returns></returns>
        public Measurement Measure()
        {
            // Raised under the XmlMeasure name. The result stays null when a subscriber handled a
            // failure.
            InvokeCommandExecutionStarted(InstrumentCommands.XmlMeasure);
            Measurement result = null;
            try
            {
                var measureCommand = new MeasureCommand(_driver, CurrentConnection);
                measureCommand.Execute();
                result = measureCommand.Result;
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        /// <summary>
        /// Same measurement call without notifications or error handling, for use inside a sequence
        /// that already raised its own start.
        /// </summary>
        private Measurement ExecuteMeasure()
        {
            var measureCommand = new MeasureCommand(_driver, CurrentConnection);
            measureCommand.Execute();
            return measureCommand.Result;
        }

        /// <summary>
        /// -NOT SUPPORTED YET- Measure the surface temperature of a target sample.
        /// </summary>
        /// <returns></returns>
        public double MeasureSurfaceTemperature()
        {
            // Reported as XmlMeasureAndGetThermopile; the temperature is whatever the command's
            // Result holds after execution.
            InvokeCommandExecutionStarted(InstrumentCommands.XmlMeasureAndGetThermopile);
            var measureSurfaceTemperatureCommand = new MeasureSurfaceTemperatureCommand(_driver, CurrentConnection);
            try
            {
                measureSurfaceTemperatureCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return measureSurfaceTemperatureCommand.Result;
        }

        #endregion

        #region GetRegisterDump

        /// <summary>
        /// Retrieves a list of integer which indicate the driver status.
        /// </summary>
        /// <returns></returns>
        public List<int> GetRegisterDump()
        {
            // Returns the device's register values as a plain list of integers in the order the
            // command produced them.
            InvokeCommandExecutionStarted(InstrumentCommands.GetRegisterDump);
            var getRegisterDumpCommand = new GetRegisterDumpCommand(_driver, CurrentConnection);
            try
            {
                getRegisterDumpCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getRegisterDumpCommand.Result;
        }

        #endregion

        #region DeleteRegisterDump

        /// <summary>
        /// Delete a dump that can be used to establish the state of the ST10
        /// driver chip when an error condition occurs in the instrument software.
        /// </summary>
        /// <returns></returns>
        public bool DeleteRegisterDump()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.DeleteRegisterDump);
            var deleteRegisterDumpCommand = new DeleteRegisterDumpCommand(_driver, CurrentConnection);
            try
            {
                deleteRegisterDumpCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return deleteRegisterDumpCommand.Result;
        }

        #endregion

        #region GetLogFiles

        /// <summary>
        /// Retrieves a liste of available logfies.
        /// </summary>
        /// <returns></returns>
        public string GetLogfiles()
        {
            // The list of log files comes back as one string, unparsed.
            InvokeCommandExecutionStarted(InstrumentCommands.GetLogFiles);
            var getLogfilesCommand = new GetLogfilesCommand(_driver, CurrentConnection);
            try
            {
                getLogfilesCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getLogfilesCommand.Result;
        }

        #endregion

        #region DeleteLogfiles

        /// <summary>
        /// Delete all logfiles from the device.
        /// </summary>
        /// <returns></returns>
        public bool DeleteLogfiles()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.DeleteLogFiles);
            var deleteLogfilesCommand = new DeleteLogfilesCommand(_driver, CurrentConnection);
            try
            {
                deleteLogfilesCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return deleteLogfilesCommand.Result;
        }

        #endregion

        #region SetSwitchOffTime

        /// <summary>
        /// Set switch off time
        /// </summary>
        /// <param name="seconds">The switch off time. (1 to 60)</param>
        /// <returns></returns>
        public bool SetSwitchOffTime(int seconds)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetSwitchOffTime);
            // The seconds value is not checked here; the 1 to 60 range in the parameter text is
            // not enforced by this method.
            var setSwitchOffTimeCommand = new SetSwitchOffTimeCommand(_driver, CurrentConnection, seconds);
            try
            {
                setSwitchOffTimeCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setSwitchOffTimeCommand.Result;
        }

        #endregion

        #region GetSwitchOffTime

        /// <summary>
        /// Retrieve Switch off time in seconds
        /// </summary>
        /// <returns></returns>
        public int GetSwitchOffTime()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetSwitchOffTime);
            var getSwitchOffTimeCommand = new GetSwitchOffTimeCommand(_driver, CurrentConnection);
            try
            {
                getSwitchOffTimeCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getSwitchOffTimeCommand.Result;
        }

        #endregion

        #region SetWorklistTransferState

        /// <summary>
        /// Set the workliste transfer status.
        /// </summary>
        /// <param name="worklistTransferState"></param>
        /// <returns></returns>
        public bool SetWorklistTransferState(EnumWorklistTransferState worklistTransferState)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.SetWorklistTransferState);
            var setWorklistTransferState = new SetWorklistTransferState(_driver, CurrentConnection, worklistTransferState);
            try
            {
                // The system substate is checked only over TCP/IP; USB connections go straight to
                // the transfer command.
                if (CurrentConnection.ConnectionType == ConnectionType.TcpIp)
                {
                    //Check the SystemSubState
                    var systemState = new GetSystemStateCommand(_driver, CurrentConnection);
                    systemState.Execute();
                    var systemStateInfo = systemState.Result;
                    //If state is edit or undef, don't retrieve worklist, could potentially delete a worklist in edit mode on Automatchic.
                    if (systemStateInfo.SystemSubstate == EnumSystemSubstate.Edit
                        || systemStateInfo.SystemSubstate == EnumSystemSubstate.UNDEF)
                        throw new AutomatchicVisionEditStateException("Cannot retrieve worklist when device is in use.");
                }
                // Runs only when the substate check passed or was not needed; an edit-state
                // exception skips it.
                setWorklistTransferState.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setWorklistTransferState.Result;
        }

        #endregion

        #region TransferWorklistToDevice

        /// <summary>
        /// Transfer the worklist to the device.
        /// </summary>
        /// <param name="worklist"></param>
        /// <returns></returns>
        public bool TransferWorklistToDevice(WorkList worklist, bool cleanBeforeTransfer = true)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.TransferWorklistToDevice);
            // Built before the state check, so the returned Result is the command's initial value
            // when the check or the delete step fails.
            var transferWorklistToDeviceCommand = new TransferWorkListToDeviceCommand(_driver, CurrentConnection, worklist);

            try
            {
                if (CurrentConnection.ConnectionType == ConnectionType.TcpIp)
                {
                    //Check the SystemSubState
                    var systemState = new GetSystemStateCommand(_driver, CurrentConnection);
                    systemState.Execute();
                    var systemStateInfo = systemState.Result;
                    //If state is edit or undef, don't retrieve worklist, could potentially delete a worklist in edit mode on Automatchic.
                    if (systemStateInfo.SystemSubstate == EnumSystemSubstate.Edit
                        || systemStateInfo.SystemSubstate == EnumSystemSubstate.UNDEF)
                        throw new AutomatchicVisionEditStateException("Cannot upload worklist when device is in use.");
                }

                // With the default true, the device worklist is deleted first, without restoring
                // defaults. If the delete reports false, the upload is not attempted.
                if (cleanBeforeTransfer)
                    if (!ExecuteDeleteWorklist())
                        throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.DeleteWorkList,
                                                                             "WorkList could not be removed from the device.",
                                                                             null);

                transferWorklistToDeviceCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return transferWorklistToDeviceCommand.Result;
        }

        #endregion

        #region TransferWorklistFromDevice

        /// <summary>
        /// Transfer the worklist from the device.
        /// </summary>
        /// <returns></returns>
        public WorkList TransferWorklistFromDevice(bool allMeasurementsAtOnce = false)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.TransferWorklistFromDevice);
            var transferWorkListFromDeviceCommand = new TransferWorkListFromDeviceCommand(_driver, CurrentConnection);
            WorkList result = null;
            try
            {
                if (CurrentConnection.ConnectionType == ConnectionType.TcpIp)
                {
                    //Check the SystemSubState
                    var systemState = new GetSystemStateCommand(_driver, CurrentConnection);
                    systemState.Execute();
                    var systemStateInfo = systemState.Result;
                    //If state is edit or undef, don't retrieve worklist, could potentially delete a worklist in edit mode on Automatchic.
                    if (systemStateInfo.SystemSubstate == EnumSystemSubstate.Edit
                        || systemStateInfo.SystemSubstate == EnumSystemSubstate.UNDEF)
                        throw new AutomatchicVisionEditStateException("Cannot retrieve worklist when device is in use.");
                }

                //If we are below 1.x then we cannot use the get all measurements at once command.
                allMeasurementsAtOnce = allMeasurementsAtOnce &&
                                        CurrentConnection.FirmwareVersion.Major > 0
                                        && allMeasurementsAtOnce;

                // The worklist itself is fetched first; measurements are attached to its records
                // afterwards.
                transferWorkListFromDeviceCommand.Execute();
                result = transferWorkListFromDeviceCommand.Result;

                // A null or empty worklist is returned as is, with no measurement requests.
                if (result != null && result.Count > 0)
                {
                    IList<Measurement> measurements = null;
                    // In bulk mode all measurements are fetched once and then matched to records
                    // in memory, saving a round trip per record.
                    if (allMeasurementsAtOnce)
                        measurements = ExecuteGetAllMeasurements();

                    // Only records flagged as measured get a measurement. In bulk mode a record
                    // whose ID has no matching measurement gets null; otherwise each record costs
                    // one retrieve command.
                    foreach (var record in result.Where(r => r.Measured))
                    {
                        record.Measurement = !allMeasurementsAtOnce ?
                                                     record.Measurement =
                                                     ExecuteGetMeasurementByWorkListRecordId(
                                                         record.WorkListRecordID)
                                                     : measurements.FirstOrDefault(
                                                         m => m.ID.Equals(record.WorkListRecordID));
                    }
                }
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        #endregion

        #region GetMeasurementByWorkListRecordID

        /// <summary>
        /// Retrieve measurement related to the worklist record id.
        /// </summary>
        /// <param name="workListRecordId"></param>
        /// <returns></returns>
        public Measurement GetMeasurementByWorkListRecordID(int workListRecordId)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.RetrieveMeasurement);
            Measurement result = null;
            try
            {
                // Goes through the helper, so the single start/finish pair covers exactly one
                // retrieve command.
                result = ExecuteGetMeasurementByWorkListRecordId(workListRecordId);
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        /// <summary>
        /// Retrieve measurement related to the worklist record.
        /// </summary>
        /// <param name="workListRecord"></param>
        /// <returns></returns>
        public Measurement GetMeasurementByWorkListRecordID(WorkListRecord workListRecord)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.RetrieveMeasurement);
            Measurement result = null;
            try
            {
                // A null record throws NullReferenceException inside the try and is reported
                // through the failure path.
                result = ExecuteGetMeasurementByWorkListRecordId(workListRecord.WorkListRecordID);
                // The returned measurement takes the record's name; a null result is returned
                // unchanged.
                if (result != null)
                    result.Name = workListRecord.Name;
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        #region Helper

        /// <summary>
        /// Public but without notifications or busy tracking, so callers get raw exceptions and
        /// subscribers see nothing.
        /// </summary>
        public Measurement ExecuteGetMeasurementByWorkListRecordId(int workListRecordId)
        {
            var retrieveMeasurementCommand = new RetrieveMeasurementCommand(_driver, CurrentConnection, workListRecordId);

            retrieveMeasurementCommand.Execute();
            return retrieveMeasurementCommand.Result;
        }

        /// <summary>
        /// Also public without notifications; it is the bulk source used by
        /// TransferWorklistFromDevice.
        /// </summary>
        public IList<Measurement> ExecuteGetAllMeasurements()
        {
            var getAllMeasurementsCommand = new RetrieveAllMeasurementsCommand(_driver, CurrentConnection);
            getAllMeasurementsCommand.Execute();
            return getAllMeasurementsCommand.Result;
        }

        #endregion
        #endregion

        #region TransferCarmakeListFromDevice

        /// <summary>
        /// Transfer the Carmake List from the device
        /// </summary>
        /// <returns></returns>
        public List<string> TransferCarmakeListFromDevice()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.TransferCarMakeListFromDevice);
            var transferCarmakeListFromDeviceCommand = new TransferCarmakeListFromDeviceCommand(_driver, CurrentConnection);
            try
            {
                transferCarmakeListFromDeviceCommand.Execute();
            }
            catch (Exception ex)
            {
                InvokeCommandExecutionFailed(ex);
            }

            InvokeCommandExecutionFinished();
            // The result is copied into a new list, so the caller can change it without touching
            // the command's data.
            return new List<string>(transferCarmakeListFromDeviceCommand.Result);
        }

        #endregion

        #region TransferCarmakeListToDevice

        /// <summary>
        /// Transfer the Carmake List to the device
        /// </summary>
        /// <returns></returns>
        public bool TransferCarmakeListToDevice(List<string> carmakes)
        {
            // Built before the delete, so if the delete fails the returned Result is the command's
            // initial value.
            InvokeCommandExecutionStarted(InstrumentCommands.TransferCarMakeListToDevice);
            var transferCarmakeListToDeviceCommand = new TransferCarmakeListToDeviceCommand(_driver, CurrentConnection, carmakes);
            try
            {
                //Stupid enough the device does not support overwritting the existing list, so we need to remove the old one first.
                if (!ExecuteDeleteCarMakeList())
                    throw new AutomatchicVisionCommandExecutionException(InstrumentCommands.DeleteCarMakeList,
                                                                            "CarmakeList could not be removed from the device.",
                                                                            null);

                // Uploads only after the old list was deleted successfully.
                transferCarmakeListToDeviceCommand.Execute();
            }
            catch (Exception ex)
            {
                this.InvokeCommandExecutionFailed(ex);
            }

            this.InvokeCommandExecutionFinished();
            return transferCarmakeListToDeviceCommand.Result;
        }
        #endregion

        #region DeleteUnlinkedMeasurements

        public bool DeleteUnlinkedMeasurements()
        {
            this.InvokeCommandExecutionStarted(InstrumentCommands.DeleteUnlinkedMeasurementsCommand);
            var deleteUnlinkedMeasurementCommand = new DeleteUnlinkedMeasurementsCommand(_driver, CurrentConnection);
            try
            {
                deleteUnlinkedMeasurementCommand.Execute();
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception; the wrapper's message
                // points to a minimum firmware version as the likely cause.
                InvokeCommandExecutionFailed(new Exception("Failed to execute this command, please make sure firmware version is same or higher then 1.4.", ex));
            }

            InvokeCommandExecutionFinished();
            return deleteUnlinkedMeasurementCommand.Result;
        }

        #endregion

        #region DeleteWorkList

        /// <summary>
        /// Deletes the worklist from the device.
        /// </summary>
        /// <param name="restoreDefaults">Flag indicates that default measurement procedures (MPROC) are to be restored.</param>
        /// <returns></returns>
        public bool DeleteWorkList(bool restoreDefaults = false)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.DeleteWorkList);
            bool result = false;
            try
            {
                // Same TCP/IP substate guard as the worklist transfers; over USB the delete runs
                // without it.
                if (CurrentConnection.ConnectionType == ConnectionType.TcpIp)
                {
                    //Check the SystemSubState
                    var systemState = new GetSystemStateCommand(_driver, CurrentConnection);
                    systemState.Execute();
                    var systemStateInfo = systemState.Result;
                    //If state is edit or undef, don't retrieve worklist, could potentially delete a worklist in edit mode on Automatchic.
                    if (systemStateInfo.SystemSubstate == EnumSystemSubstate.Edit
                        || systemStateInfo.SystemSubstate == EnumSystemSubstate.UNDEF)
                        throw new AutomatchicVisionEditStateException("Cannot delete worklist when device is in use.");
                }
                // restoreDefaults is passed through so the device can also restore its default
                // measurement procedures.
                result = ExecuteDeleteWorklist(restoreDefaults);
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return result;
        }

        /// <summary>
        /// Its default of false is what TransferWorklistToDevice relies on when it clears the
        /// worklist before an upload.
        /// </summary>
        private bool ExecuteDeleteWorklist(bool restoreDefaults = false)
        {
            var deleteWorkListCommand = new DeleteWorkListCommand(_driver, CurrentConnection, restoreDefaults);
            deleteWorkListCommand.Execute();
            return deleteWorkListCommand.Result;
        }

        #endregion

        #region GetDiagnosisData

        /// <summary>
        /// Retrieves the diagnosis data from the device.
        /// </summary>
        /// <returns></returns>
        public DiagnosisDataInfo GetDiagnosisData()
        {
            // Returns the device's diagnosis data record as produced by the command.
            InvokeCommandExecutionStarted(InstrumentCommands.GetDiagnosisData);
            var getDiagnosisDataCommand = new GetDiagnosisDataCommand(_driver, CurrentConnection);
            try
            {
                getDiagnosisDataCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getDiagnosisDataCommand.Result;
        }

        #endregion

        #region GetDiagnosisFile

        /// <summary>
        /// Retrieves the diagnosis file from the device.
        /// </summary>
        /// <returns></returns>
        public DiagnosisFileInfo GetDiagnosisFile()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.GetDiagnosisFile);
            var getDiagnosisFileCommand = new GetDiagnosisFileCommand(_driver, CurrentConnection);
            try
            {
                getDiagnosisFileCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getDiagnosisFileCommand.Result;
        }

        #endregion

        #region GetSystemState

        /// <summary>
        /// Retrieves the System State of the device.
        /// </summary>
        /// <returns></returns>
        public SystemStateInfo GetSystemState()
        {
            // Same state read that the worklist methods run internally over TCP/IP, exposed here
            // with notifications.
            InvokeCommandExecutionStarted(InstrumentCommands.GetSystemState);
            var getSystemStateCommand = new GetSystemStateCommand(_driver, CurrentConnection);
            try
            {
                getSystemStateCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getSystemStateCommand.Result;
        }

        /// <summary>
        /// Retrieves the System State of the device.
        /// </summary>
        /// <returns></returns>
        public SystemStateInfo GetSystemState(AutomatchicVisionConnection connection)
        {
            // The command runs against the given connection, which need not be the current one or
            // initialized through Connect. Notifications still read CurrentConnection when
            // subscribers exist.
            InvokeCommandExecutionStarted(InstrumentCommands.GetSystemState);
            var getSystemStateCommand = new GetSystemStateCommand(_driver, connection);
            try
            {
                getSystemStateCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getSystemStateCommand.Result;
        }

        #endregion

        #region WiFiDisable

        /// <summary>
        /// Disable the Automatchic WiFi Radio
        /// </summary>
        /// <returns></returns>
        /// <exception cref="AutomatchicVisionCommandExecutionException"></exception>
        public bool WiFiDisable()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiDisable);
            var wifiDisableCommand = new WiFiDisableCommand(_driver, CurrentConnection);
            try
            {
                wifiDisableCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return wifiDisableCommand.Result;
        }

        #endregion

        #region WiFiEnable

        /// <summary>
        /// Enable the Automatchic WiFi Radio if device is configured.
        /// </summary>
        /// <param name="country">Optional country parameter. Will default to the hardcoded german country if not set.</param>
        /// <param name="force">Force the wifi-radio on, even when wifi is not configured correctly.</param>
        /// <returns>A WiFiEnabledInfo object.</returns>
        /// <exception cref="AutomatchicVisionCommandExecutionException"></exception>
        public WiFiEnabledInfo WiFiEnable(EnumCountries country = EnumCountries.Germany, bool force = false)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiEnable);
            // Defaults are Germany and no force; force switches the radio on even when the stored
            // configuration is incomplete.
            var wifiEnableCommand = new WiFiEnableCommand(_driver, CurrentConnection, country, force);
            try
            {
                wifiEnableCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }


            InvokeCommandExecutionFinished();
            return wifiEnableCommand.Result;
        }

        #endregion

        #region WiFiGetIsConfigured

        /// <summary>
        /// Retrieves a value indicating if wifi configuration is ok.
        /// </summary>
        /// <returns></returns>
        public bool WifiGetIsConfigured()
        {
            //This command is only supported in 0.5.3.0 and up of the firmware!
            if (CurrentConnection.FirmwareVersion < new Version(0, 5, 3, 0))
                return false;

            InvokeCommandExecutionStarted(InstrumentCommands.WiFiConfiguration);
            var getWiFiConfigurationCommand = new WiFiGetConfigurationCommand(_driver, CurrentConnection);
            try
            {
                getWiFiConfigurationCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            // Configured means the reported country is neither null, empty nor exactly "invalid"
            // (case-sensitive). Example: "" gives false, "invalid" gives false, any other country
            // text gives true.
            return !string.IsNullOrEmpty(getWiFiConfigurationCommand.Result.Country) &&
                   !getWiFiConfigurationCommand.Result.Country.Equals("invalid");
        }

        #endregion

        #region WiFiGetConfiguration

        /// <summary>
        /// Retrieves the WiFi Configuration of the device.
        /// </summary>
        /// <returns></returns>
        public WiFiConfigurationInfo WiFiGetConfiguration()
        {
            // Same command as WifiGetIsConfigured but without the firmware guard; it returns the
            // full configuration record.
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiConfiguration);
            var getWiFiConfigurationCommand = new WiFiGetConfigurationCommand(_driver, CurrentConnection);
            try
            {
                getWiFiConfigurationCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getWiFiConfigurationCommand.Result;
        }

        #endregion

        #region WiFiGetState

        /// <summary>
        /// Retrieves the WiFi State info of the device.
        /// </summary>
        /// <returns></returns>
        public WiFiStateInfo WiFiGetState()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiGetState);
            var getWiFiStateCommand = new WiFiGetStateCommand(_driver, CurrentConnection);
            try
            {
                getWiFiStateCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getWiFiStateCommand.Result;
        }

        #endregion

        #region WiFiGetNetworks

        /// <summary>
        /// Retrieves the WiFi Networks as seen by the device.
        /// </summary>
        /// <returns></returns>
        public WiFiScanNetworksInfo WiFiGetNetworks()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiScanNetworks);
            // Asks the device which networks it can see; the scan result comes back as one info
            // object.
            var getWiFiNetworksCommand = new WiFiGetNetworksCommand(_driver, CurrentConnection);
            try
            {
                getWiFiNetworksCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getWiFiNetworksCommand.Result;
        }

        #endregion

        #region WiFiSetNetwork

        /// <summary>
        /// Set a WiFi network
        /// </summary>
        /// <param name="ssid">ssid</param>
        /// <param name="security">security</param>
        /// <param name="country">country</param>
        /// <param name="channel">channel</param>
        /// <param name="password">password</param>
        /// <returns></returns>
        public bool WiFiSetNetwork(string ssid, EnumSecurity security, EnumCountries country, int channel, string password)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.WiFiSetNetwork);
            // All settings, including the password, are handed to the command as given, with no
            // checks here.
            var wifiSetNetworkCommand = new WiFiSetNetworkCommand(_driver, CurrentConnection, ssid, security, country, channel, password);
            try
            {
                wifiSetNetworkCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return wifiSetNetworkCommand.Result;
        }

        #endregion

        #region GetNetworkDHCP

        /// <summary>
        /// Retrieves the Networking DHCP settings.
        /// </summary>
        /// <returns></returns>
        public NetworkDHCPInfo GetNetworkDHCP()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.NetworkGetDHCP);
            // Reads the current DHCP and address settings from the device.
            var getNetworkDHCPCommand = new GetNetworkDHCPCommand(_driver, CurrentConnection);
            try
            {
                getNetworkDHCPCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getNetworkDHCPCommand.Result;
        }

        #endregion

        #region GetNetworkMACAddress

        /// <summary>
        /// Retrieves the Wifi module / Ethernet MAC address
        /// </summary>
        /// <returns></returns>
        public NetworkMacAddressInfo GetNetworkMACAddress()
        {
            InvokeCommandExecutionStarted(InstrumentCommands.NetworkGetMacAddress);
            // Returns the MAC address information reported for the device's network module.
            var getNetworkMACAddressCommand = new GetNetworkMACAddressCommand(_driver, CurrentConnection);
            try
            {
                getNetworkMACAddressCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return getNetworkMACAddressCommand.Result;
        }

        #endregion

        #region SetNetworkDHCP

        /// <summary>
        /// Set DHCP server on or off, also sets the hostname for the instrument.
        /// </summary>
        /// <param name="isDhcp">True for on, false for off.</param>
        /// <param name="hostName">Device hostname, no idea what max length is.</param>
        /// <param name="ipAddress">If dhcp server is off, we can manually set the ip address of the device.</param>
        /// <param name="networkMask">If dhcp server is off, we can manually set our network mask.</param>
        /// <param name="gatewayAddress">If dhcp server is off, we can manually set the gateway.</param>
        /// <param name="dnsAddress">If dhcp server is off, we can manually set the dns.</param>
        /// <returns></returns>
        public bool SetNetworkDHCP(bool isDhcp, string hostName, string ipAddress, string networkMask, string gatewayAddress, string dnsAddress)
        {
            InvokeCommandExecutionStarted(InstrumentCommands.NetworkSetDHCP);
            // All address strings are passed unchanged; when isDhcp is true the manual address
            // values are still passed along, and how they are used is up to the command.
            var setNetworkDHCPCommand = new SetNetworkDHCPCommand(_driver, CurrentConnection, isDhcp, hostName, ipAddress, networkMask, gatewayAddress, dnsAddress);
            try
            {
                setNetworkDHCPCommand.Execute();
            }
            catch (Exception ex) { InvokeCommandExecutionFailed(ex); }

            InvokeCommandExecutionFinished();
            return setNetworkDHCPCommand.Result;
        }

        #endregion
	}
}
