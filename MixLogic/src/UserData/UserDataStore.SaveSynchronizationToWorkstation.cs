/*
 * These private methods save one in-memory object each. Each copies the object's fields onto a new
 * Manager record, commits that record, and writes the id read back after Commit into the object's
 * Internal_Id. Every method takes an owner GUID, a context string and a sequence number, which
 * become the record's OwnerGUID, Context and LoadSequence. Single nested objects are saved before
 * the parent commits, so their ids can be stored on the parent record. Child lists are saved after
 * the parent commits, once they have been merged index by index with the list already stored for
 * that owner and context.
 */
#region Using Directives
#region Default
using System;
using System.Web;
#endregion
using X=MixLogic;
#endregion

namespace UserData
{
	/// <summary>
	/// SQL SERVER Base object master that accesses the entire suite of objects.
	/// </summary>
	public partial class UserDataStore: X.IUserData,UniversalManagement.IUniversalManager,X.IUserData_Database
	{
		#region ColorAuditCommon base object database mappings
		#region SynchronizationInformation
		/// <summary>
		/// This is a plain field mapping with no nested objects. It returns the id read after
		/// Commit, and the same value is also stored in x.Internal_Id.
		/// </summary>
		private int? xSaveSynchronizationInformation(string ownerguid,string context,int sequence,caldafen.SynchronizationInformation x)
		{
			var o=new Manager.SynchronizationInformation();
			// OwnerGUID is overwritten before FixUpSysObjectValues runs, so that call and the
			// later copy to o.OwnerGUID both see the owner passed in rather than whatever the
			// object held.
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.LastSyncTicks=x.LastSyncTicks;
			o.Login=x.Login;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.SynchronizationInformation_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.SynchronizationInformation_Id;
			return o.SynchronizationInformation_Id;
		}
		#endregion
		#region User
		private int? xSaveUser(string ownerguid,string context,int sequence,caldafen.User x)
		{
			var o=new Manager.User();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.Name=x.Name;
			// Settings is saved first, under the user's own owner GUID rather than x.GUID, and
			// always with sequence 0. If that save returns null, .Value throws
			// InvalidOperationException and the user record is never committed.
			o.UserSettings_Settings_Id=(xSaveUserSettings(ownerguid,Settings,0,x.Settings)).Value;
			o.Initials=x.Initials;
			o.Login=x.Login;
			o.Password=x.Password;
			o.IsAdministrator=x.IsAdministrator;
			o.RequirePasswordAtLogin=x.RequirePasswordAtLogin;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.User_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.User_Id;
			var iindex=0;
			// Loads the stored role authorizations owned by this user's GUID, so they can be
			// matched by position against the in-memory list.
			var xlist=xLoadRoleAuthorizationList(x.GUID,RoleAuthorizations,null,null,null,null,null,null,null,null);
			// The loop runs to the longer of the two counts. Example: with 3 stored and 2 in
			// memory, indices 0 and 1 take the in-memory values and index 2 is flagged Deleted.
			// With 1 stored and 3 in memory, index 0 is overwritten and indices 1 and 2 are
			// appended.
			for(int xindex=0;xindex<(xlist.Count>x.RoleAuthorizations.Count? xlist.Count:x.RoleAuthorizations.Count);++xindex)
			{
				if(xindex<xlist.Count && xindex<x.RoleAuthorizations.Count)
				{
					xlist[xindex].Clone(x.RoleAuthorizations[xindex]);
				}
				else if(xindex<xlist.Count)
				{
					xlist[xindex].Deleted=true;
				}
				else if(xindex<x.RoleAuthorizations.Count)
				{
					// A new entry starts from the list's EmptyObject, takes the in-memory values
					// through Clone, and is then appended.
					var y=xlist.EmptyObject as BaseObject.PropertyObject;
					y.Clone(x.RoleAuthorizations[xindex]);
					xlist.Add(y as caldafen.RoleAuthorization);
				}
			}
			// The merged list replaces the caller's list, so rows flagged Deleted are saved too,
			// and the caller sees exactly what was written.
			x.RoleAuthorizations=xlist;
			foreach(caldafen.RoleAuthorization y in x.RoleAuthorizations)
			{
				// The sequence counts 0, 1, 2 and so on across every merged entry, including
				// entries flagged Deleted.
				xSaveRoleAuthorization(x.GUID,RoleAuthorizations,iindex++,y);
			}

			return o.User_Id;
		}
		#endregion
		#region Vendor
		/// <summary>
		/// This is a plain field mapping with no nested objects or child lists.
		/// </summary>
		private int? xSaveVendor(string ownerguid,string context,int sequence,caldafen.Vendor x)
		{
			var o=new Manager.Vendor();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.AccountGUID=x.AccountGUID;
			o.VendorName=x.VendorName;
			o.Address=x.Address;
			o.City=x.City;
			o.State=x.State;
			o.PostalCode=x.PostalCode;
			o.Phone=x.Phone;
			o.Contact=x.Contact;
			o.IsDefault=x.IsDefault;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.Vendor_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.Vendor_Id;

			return o.Vendor_Id;
		}
		#endregion
		#region WorkOrder
		private int? xSaveWorkOrder(string ownerguid,string context,int sequence,caldafen.WorkOrder x)
		{
			var o=new Manager.WorkOrder();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.AccountGUID=x.AccountGUID;
			o.WorkProviderGUID=x.WorkProviderGUID;
			o.Number=x.Number;
			o.Status=x.Status;
			o.VehicleMake=x.VehicleMake;
			o.VehicleModel=x.VehicleModel;
			o.VehicleYear=x.VehicleYear;
			o.LicensePlate=x.LicensePlate;
			o.DueDate=x.DueDate;
			o.Price=x.Price;
			o.CreateDate=x.CreateDate;
			o.CloseDate=x.CloseDate;
			o.RGBColor=x.RGBColor;
			o.Customer=x.Customer;
			o.VehicleIdentificationNumber=x.VehicleIdentificationNumber;
			o.VehicleColorCode=x.VehicleColorCode;
			o.RepairType=x.RepairType;
			o.NumberOfPanels=x.NumberOfPanels;
			o.Notes=x.Notes;
			// Brand is saved under the owner GUID passed in, not the work order's GUID, always
			// with sequence 0.
			o.Brand_Id=(xSaveBrand(ownerguid,Brand,0,x.Brand)).Value;
			// If MainColor has a non-empty owner that is not this work order, x.MainColor itself
			// is not saved. Its values are cloned into this work order's stored MainColor, or into
			// ObjectMap.ActiveMap.UsageResult when none is stored, and that object is saved under
			// x.GUID instead.
			if(x.MainColor.OwnerGUID.Length>0 && x.GUID!=x.MainColor.OwnerGUID)
			{
				var y=null as PaintObject.UsageResult;
				var z=xLoadUsageResultList(x.GUID,MainColor,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,false,null,null,null,null);
				if(z.Count==0)
				{
					y=PaintObject.ObjectMap.ActiveMap.UsageResult;
				}
				else
				{
					// When several stored MainColor entries exist, only the first is reused.
					y=z[0] as PaintObject.UsageResult;
				}
				y.Clone(x.MainColor as BaseObject.PropertyObject);
				o.UsageResult_MainColor_Id=(xSaveUsageResult(x.GUID,MainColor,0,y)).Value;
			}
			else
			{
				// Here MainColor has an empty owner or already belongs to this work order, so it
				// is saved directly under x.GUID.
				o.UsageResult_MainColor_Id=(xSaveUsageResult(x.GUID,MainColor,0,x.MainColor)).Value;
			}
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.WorkOrder_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.WorkOrder_Id;
			var iindex=0;
			// RelatedColors is merged with the stored list by position, in the same way as
			// RoleAuthorizations above: overwrite, flag surplus stored rows Deleted, append extra
			// in-memory ones.
			var xlist=xLoadUsageResultList(x.GUID,RelatedColors,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
			for(int xindex=0;xindex<(xlist.Count>x.RelatedColors.Count? xlist.Count:x.RelatedColors.Count);++xindex)
			{
				if(xindex<xlist.Count && xindex<x.RelatedColors.Count)
				{
					xlist[xindex].Clone(x.RelatedColors[xindex]);
				}
				else if(xindex<xlist.Count)
				{
					xlist[xindex].Deleted=true;
				}
				else if(xindex<x.RelatedColors.Count)
				{
					var y=xlist.EmptyObject as BaseObject.PropertyObject;
					y.Clone(x.RelatedColors[xindex]);
					xlist.Add(y as PaintObject.UsageResult);
				}
			}
			x.RelatedColors=xlist;
			foreach(PaintObject.UsageResult y in x.RelatedColors)
			{
				xSaveUsageResult(x.GUID,RelatedColors,iindex++,y);
			}

			return o.WorkOrder_Id;
		}
		#endregion
		#region WorkProvider
		/// <summary>
		/// This is a plain field mapping with no nested objects or child lists.
		/// </summary>
		private int? xSaveWorkProvider(string ownerguid,string context,int sequence,caldafen.WorkProvider x)
		{
			var o=new Manager.WorkProvider();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.Name=x.Name;
			o.AccountGUID=x.AccountGUID;
			o.ContractNumber=x.ContractNumber;
			o.EndDate=x.EndDate;
			o.Phone=x.Phone;
			o.Contact=x.Contact;
			o.IsDefaultProvider=x.IsDefaultProvider;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.WorkProvider_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.WorkProvider_Id;

			return o.WorkProvider_Id;
		}
		#endregion
		#region Workstation
		private int? xSaveWorkstation(string ownerguid,string context,int sequence,caldafen.Workstation x)
		{
			var o=new Manager.Workstation();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.Name=x.Name;
			// This uses the same rule as MainColor on WorkOrder. Settings owned by another object
			// are copied into this workstation's stored settings, or into
			// ObjectMap.ActiveMap.WorkstationSettings when none is stored, rather than saved
			// themselves.
			if(x.Settings.OwnerGUID.Length>0 && x.GUID!=x.Settings.OwnerGUID)
			{
				var y=null as caldafen.WorkstationSettings;
				var z=xLoadWorkstationSettingsList(x.GUID,Settings,null,null,null,null,null,null,null,null,null,null,false,null,null,null,null);
				if(z.Count==0)
				{
					y=caldafen.ObjectMap.ActiveMap.WorkstationSettings;
				}
				else
				{
					y=z[0] as caldafen.WorkstationSettings;
				}
				y.Clone(x.Settings as BaseObject.PropertyObject);
				o.WorkstationSettings_Settings_Id=(xSaveWorkstationSettings(x.GUID,Settings,0,y)).Value;
			}
			else
			{
				o.WorkstationSettings_Settings_Id=(xSaveWorkstationSettings(x.GUID,Settings,0,x.Settings)).Value;
			}
			// Unlike Settings, SpectroSettings is saved under the owner GUID passed in, not
			// x.GUID, and without the owner check.
			o.SpectrophotometerSettings_SpectroSettings_Id=(xSaveSpectrophotometerSettings(ownerguid,SpectroSettings,0,x.SpectroSettings)).Value;
			o.TypeOfWorkstation=x.TypeOfWorkstation;
			o.WorkstationControllerGUID=x.WorkstationControllerGUID;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.Workstation_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.Workstation_Id;
			var iindex=0;
			// Mixing scales are merged with the stored list by position and then saved in order,
			// as with RoleAuthorizations.
			var xlist=xLoadMixingScaleList(x.GUID,MixingScales,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
			for(int xindex=0;xindex<(xlist.Count>x.MixingScales.Count? xlist.Count:x.MixingScales.Count);++xindex)
			{
				if(xindex<xlist.Count && xindex<x.MixingScales.Count)
				{
					xlist[xindex].Clone(x.MixingScales[xindex]);
				}
				else if(xindex<xlist.Count)
				{
					xlist[xindex].Deleted=true;
				}
				else if(xindex<x.MixingScales.Count)
				{
					var y=xlist.EmptyObject as BaseObject.PropertyObject;
					y.Clone(x.MixingScales[xindex]);
					xlist.Add(y as caldafen.MixingScale);
				}
			}
			x.MixingScales=xlist;
			foreach(caldafen.MixingScale y in x.MixingScales)
			{
				xSaveMixingScale(x.GUID,MixingScales,iindex++,y);
			}

			return o.Workstation_Id;
		}
		#endregion
		#region WorkstationSettings
		/// <summary>
		/// Besides the field mapping, this rewrites three string lists keyed by the record's
		/// database id.
		/// </summary>
		private int? xSaveWorkstationSettings(string ownerguid,string context,int sequence,caldafen.WorkstationSettings x)
		{
			var o=new Manager.WorkstationSettings();
			x.OwnerGUID=ownerguid;
			FixUpSysObjectValues(x);
			o.LoadSequence=sequence;
			o.Context=context;
			o.DefaultLabelPrinter=x.DefaultLabelPrinter;
			o.DefaultReportPrinter=x.DefaultReportPrinter;
			o.MixLabelId=x.MixLabelId;
			o.RatioLabelId=x.RatioLabelId;
			o.SprayoutLabelId=x.SprayoutLabelId;
			o.NumberAutomaticMixLabels=x.NumberAutomaticMixLabels;
			o.NumberAutomaticRatioLabels=x.NumberAutomaticRatioLabels;
			o.MixLabelPrintOption=x.MixLabelPrintOption;
			o.RatioLabelPrintOption=x.RatioLabelPrintOption;
			o.GUID=x.GUID;
			o.OwnerGUID=x.OwnerGUID;
			o.Deleted=x.Deleted;
			o.DateCreated=x.DateCreated;
			o.DateChanged=x.DateChanged;
			o.DateDeleted=x.DateDeleted;
			o.RecordType=x.RecordType;
			if(x.Internal_Id!=null)
			{
				o.WorkstationSettings_Id=x.Internal_Id;
			}
			o.Commit();
			x.Internal_Id=o.WorkstationSettings_Id;
			// The string lists use the database id as their owner key, not the GUID. That is why
			// they can only be written after Commit has set Internal_Id at 355.
			var iindex=0;
			// Label text lists are removed by owner id and rewritten in full, so order and count
			// always match memory. An empty in-memory list leaves no rows.
			Manager.StringList.Delete(null,MixLabelContents,null,null,x.Internal_Id.ToString());
			foreach(string y in x.MixLabelContents)
			{
				xSaveString(x.Internal_Id.ToString(),MixLabelContents,iindex++,y);
			}
			// The counter is reset so that each label list's sequence starts again at 0.
			iindex=0;
			Manager.StringList.Delete(null,SprayoutLabelContents,null,null,x.Internal_Id.ToString());
			foreach(string y in x.SprayoutLabelContents)
			{
				xSaveString(x.Internal_Id.ToString(),SprayoutLabelContents,iindex++,y);
			}
			iindex=0;
			Manager.StringList.Delete(null,RatioLabelContents,null,null,x.Internal_Id.ToString());
			foreach(string y in x.RatioLabelContents)
			{
				xSaveString(x.Internal_Id.ToString(),RatioLabelContents,iindex++,y);
			}

			return o.WorkstationSettings_Id;
		}
		#endregion
		#endregion
	}
}
