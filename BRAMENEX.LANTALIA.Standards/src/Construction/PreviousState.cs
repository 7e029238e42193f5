/*
 * Snapshot taken by PreserveState on a DataObject's first save in a transaction: id, persistence,
 * ConcTS and connection handler. Restore writes only these back when the transaction rolls back;
 * child lists and other members are not part of the snapshot.
 */
using BRAMENEX.LANTALIA.Dal;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	partial class DataObject
	{
		private class PreviousState
		{
			public readonly NotifyingTransaction Transwrap;

			readonly DataObject data;
			readonly PersistenceState persistence;
			readonly int id;
			readonly long concTS;
			readonly DataObject.ConnectionHandler connHandler;

			public PreviousState(DataObject data, NotifyingTransaction transwrap)
			{
				this.data = data;
				persistence = data.persistence;
				id = data.id;
				concTS = data.concTS;
				connHandler = data.ConnHandler;

				Transwrap = transwrap;
			}

			public void Restore()
			{
				data.persistence = persistence;
				data.id = id;
				data.concTS = concTS;
				data.ConnHandler = connHandler;
			}
		}
	}
}
