/*
 * Fills the Domain taken from the active object map with the stored row for Domain_Id; if no row
 * matches, that Domain is returned with no fields copied.
 */
using System.Linq;

using UniversalManagement;
using UniversalObject;

namespace UserData
{
	public partial class UserDataStore
	{	
		private Domain xLoadDomain(int Domain_Id)
		{
			Domain aResult = UniversalObject.ObjectMap.ActiveMap.Domain;

			Manager.Domain aMgr = Manager.Domain.Select(Domain_Id);
			if (aMgr != null)
			{
				aResult.Name = aMgr.Name;

				aResult.GUID = aMgr.GUID;
				aResult.OwnerGUID = aMgr.OwnerGUID;
				aResult.Deleted = aMgr.Deleted;
				aResult.DateCreated = aMgr.DateCreated;
				aResult.DateChanged = aMgr.DateChanged;
				aResult.DateDeleted = aMgr.DateDeleted;
				aResult.RecordType = aMgr.RecordType;
				// The row id is kept in Internal_Id, separate from the GUID.
				aResult.Internal_Id = aMgr.Domain_Id;
			}
			return aResult;
		}
	}
}
