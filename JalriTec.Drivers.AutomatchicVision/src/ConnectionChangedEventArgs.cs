namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// Supplies the event data when the connection is changed. This represents the event handler for the <see cref="AutomatchicVision.ConnectionChanged"/> event.
	/// </summary>
	public class ConnectionChangedEventArgs : InstrumentEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionChangedEventArgs"/> class.
		/// </summary>
		/// <param name="connection">The instrument connection.</param>
		/// <param name="connected">if set to <c>true</c> connected, else <c>false</c>.</param>
		public ConnectionChangedEventArgs(AutomatchicVisionConnection connection, bool connected, SystemStateInfo stateInfo = null)
			: base(connection)
		{
            // stateInfo is optional and may be null, for example on a disconnect.
            this.SystemStateInfo = stateInfo;
			Connected = connected;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="ConnectionChangedEventArgs"/> is connected.
		/// </summary>
		/// <value><c>true</c> if connected; otherwise, <c>false</c>.</value>
		public bool Connected { get; private set; }
        /// <summary>
        /// System state info
        /// </summary>
        public SystemStateInfo SystemStateInfo { get; private set; }
	}
}
