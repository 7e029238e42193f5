/*
 * Holds a fixed set of 22 yes/no role permissions and exposes them three ways: as typed
 * properties, by position, and by case-insensitive name. Generic code working against
 * PropertyObject can therefore read and write them without knowing the type. Every flag lives in
 * one private Property instance, and the typed properties are the only path to it; both indexers
 * and the string-array conversion go through those properties. Positions 0 to 21 belong to this
 * class, and any higher position is shifted down by 22 and passed to the base class. The int
 * indexer, the name indexer, GetName and Count must therefore keep the same order and agree on the
 * count of 22.
 */
namespace caldafen {
	using Conversion;
	using System;
	using BaseObject;
	using Convert = Conversion.Convert;

	///<summary>
	///A class to hold roleauthorizationsetting information.
	///</summary>
	[Serializable()]	
	public class RoleAuthorizationSetting : PropertyObject {

		///<summary>
		///Creates a new RoleAuthorizationSetting object.
		///</summary>
		protected RoleAuthorizationSetting(){
		}//RoleAuthorizationSetting

		///<summary>
		///Creates a new RoleAuthorizationSetting object and returns it.
		///</summary>
		public static RoleAuthorizationSetting CreateRoleAuthorizationSetting(){
			// The constructor is protected, so this factory is the public way to get a plain
			// instance; all flags start false because the Property fields are never given other
			// initial values.
			RoleAuthorizationSetting o = new RoleAuthorizationSetting();
			return o;
		}//CreateRoleAuthorizationSetting

		#region Object Overrides
		///<summary>
		///Returns a base emptylist type
		///</summary>
		public override object EmptyList {
			// Supplies the matching list type from the active ObjectMap rather than constructing
			// one here, so which list object is returned is decided by that map.
			get {return ObjectMap.ActiveMap.ListRoleAuthorizationSetting;}
		} // EmptyList
		#endregion
			/// <summary>
			/// Backing store for every flag, one per object, created together with the object so no
			/// property access sees it unset.
			/// </summary>
			private Property property = new Property();
		#region PropertyObject

		/// <summary>
		/// Positional access used by generic code; each case reads through the virtual property
		/// rather than the field, so a subclass override of a property is also seen here.
		/// </summary>
		public override object this[int index]{
			get{
				switch (index){
				// Case numbers are the public positions of the flags; inserting a flag in the
				// middle shifts every later position and the base offset of 22.
				case 0:
					return (object)this.ManageUsers;
				case 1:
					return (object)this.ManageDevices;
				case 2:
					return (object)this.ManageShopPreferences;
				case 3:
					return (object)this.ManageProducts;
				case 4:
					return (object)this.ChangeMixOwner;
				case 5:
					return (object)this.ChangeWorkOrderAssignment;
				case 6:
					return (object)this.CreateReports;
				case 7:
					return (object)this.OrganizeRatioFavorites;
				case 8:
					return (object)this.ManuallyRegisterNewMixes;
				case 9:
					return (object)this.ManuallyRegisterMixUsage;
				case 10:
					return (object)this.ManageWorkOrders;
				case 11:
					return (object)this.PreviewColorFormula;
				case 12:
					return (object)this.QueueMixes;
				case 13:
					return (object)this.StartMix;
				case 14:
					return (object)this.CreateWorkOrders;
				case 15:
					return (object)this.AssignNewMixesToOtherPainters;
				case 16:
					return (object)this.UseAllRatios;
				case 17:
					return (object)this.RegisterMixUsage;
				case 18:
					return (object)this.ManageInventory;
				case 19:
					return (object)this.CreateColorStockMixes;
				case 20:
					return (object)this.ManageColorDocumentation;
				case 21:
					return (object)this.DeleteOwnColors;
				default: 
					// Indexes past this class's 22 flags are rebased for the parent, for example
					// index 22 becomes base[0] and index 25 becomes base[3].
					return base[index-22];
				}
			}
			// A value reaches a flag only through the Conversion library's ToBoolean, which is
			// also the path that string values from the name=value conversion take.
			set{
				switch (index){
				case 0:
					this.ManageUsers = Convert.ToBoolean(value);
					break;
				case 1:
					this.ManageDevices = Convert.ToBoolean(value);
					break;
				case 2:
					this.ManageShopPreferences = Convert.ToBoolean(value);
					break;
				case 3:
					this.ManageProducts = Convert.ToBoolean(value);
					break;
				case 4:
					this.ChangeMixOwner = Convert.ToBoolean(value);
					break;
				case 5:
					this.ChangeWorkOrderAssignment = Convert.ToBoolean(value);
					break;
				case 6:
					this.CreateReports = Convert.ToBoolean(value);
					break;
				case 7:
					this.OrganizeRatioFavorites = Convert.ToBoolean(value);
					break;
				case 8:
					this.ManuallyRegisterNewMixes = Convert.ToBoolean(value);
					break;
				case 9:
					this.ManuallyRegisterMixUsage = Convert.ToBoolean(value);
					break;
				case 10:
					this.ManageWorkOrders = Convert.ToBoolean(value);
					break;
				case 11:
					this.PreviewColorFormula = Convert.ToBoolean(value);
					break;
				case 12:
					this.QueueMixes = Convert.ToBoolean(value);
					break;
				case 13:
					this.StartMix = Convert.ToBoolean(value);
					break;
				case 14:
					this.CreateWorkOrders = Convert.ToBoolean(value);
					break;
				case 15:
					this.AssignNewMixesToOtherPainters = Convert.ToBoolean(value);
					break;
				case 16:
					this.UseAllRatios = Convert.ToBoolean(value);
					break;
				case 17:
					this.RegisterMixUsage = Convert.ToBoolean(value);
					break;
				case 18:
					this.ManageInventory = Convert.ToBoolean(value);
					break;
				case 19:
					this.CreateColorStockMixes = Convert.ToBoolean(value);
					break;
				case 20:
					this.ManageColorDocumentation = Convert.ToBoolean(value);
					break;
				case 21:
					this.DeleteOwnColors = Convert.ToBoolean(value);
					break;
				default: 
					// Same rebasing as the getter, so the parent sees its own index space starting
					// at 0.
					base[index-22] = value;
					break;
				}
			}
		} //set property

		/// <summary>
		/// Name lookup lowercases the key before matching, so ManageUsers, manageusers and
		/// MANAGEUSERS all reach the same flag; the key must not be null because ToLower is called
		/// on it.
		/// </summary>
		public override object this[string name]{
			get{
				switch (name.ToLower()){
				case "manageusers":
					return (object)this.ManageUsers;
				case "managedevices":
					return this.ManageDevices;
				case "manageshoppreferences":
					return this.ManageShopPreferences;
				case "manageproducts":
					return this.ManageProducts;
				case "changemixowner":
					return this.ChangeMixOwner;
				case "changeworkorderassignment":
					return this.ChangeWorkOrderAssignment;
				case "createreports":
					return this.CreateReports;
				case "organizeratiofavorites":
					return this.OrganizeRatioFavorites;
				case "manuallyregisternewmixes":
					return this.ManuallyRegisterNewMixes;
				case "manuallyregistermixusage":
					return this.ManuallyRegisterMixUsage;
				case "manageworkorders":
					return this.ManageWorkOrders;
				case "previewcolorformula":
					return this.PreviewColorFormula;
				case "queuemixes":
					return this.QueueMixes;
				case "startmix":
					return this.StartMix;
				case "createworkorders":
					return this.CreateWorkOrders;
				case "assignnewmixestootherpainters":
					return this.AssignNewMixesToOtherPainters;
				case "useallratios":
					return this.UseAllRatios;
				case "registermixusage":
					return this.RegisterMixUsage;
				case "manageinventory":
					return this.ManageInventory;
				case "createcolorstockmixes":
					return this.CreateColorStockMixes;
				case "managecolordocumentation":
					return this.ManageColorDocumentation;
				case "deleteowncolors":
					return this.DeleteOwnColors;
				default:
					// Names not matched here go to the base class unchanged, in the caller's
					// original casing.
					return base[name];
				}
			}
			set{
				switch (name.ToLower()){
				case "manageusers":
					this.ManageUsers = Convert.ToBoolean(value);
					break;
				case "managedevices":
					this.ManageDevices = Convert.ToBoolean(value);
					break;
				case "manageshoppreferences":
					this.ManageShopPreferences = Convert.ToBoolean(value);
					break;
				case "manageproducts":
					this.ManageProducts = Convert.ToBoolean(value);
					break;
				case "changemixowner":
					this.ChangeMixOwner = Convert.ToBoolean(value);
					break;
				case "changeworkorderassignment":
					this.ChangeWorkOrderAssignment = Convert.ToBoolean(value);
					break;
				case "createreports":
					this.CreateReports = Convert.ToBoolean(value);
					break;
				case "organizeratiofavorites":
					this.OrganizeRatioFavorites = Convert.ToBoolean(value);
					break;
				case "manuallyregisternewmixes":
					this.ManuallyRegisterNewMixes = Convert.ToBoolean(value);
					break;
				case "manuallyregistermixusage":
					this.ManuallyRegisterMixUsage = Convert.ToBoolean(value);
					break;
				case "manageworkorders":
					this.ManageWorkOrders = Convert.ToBoolean(value);
					break;
				case "previewcolorformula":
					this.PreviewColorFormula = Convert.ToBoolean(value);
					break;
				case "queuemixes":
					this.QueueMixes = Convert.ToBoolean(value);
					break;
				case "startmix":
					this.StartMix = Convert.ToBoolean(value);
					break;
				case "createworkorders":
					this.CreateWorkOrders = Convert.ToBoolean(value);
					break;
				case "assignnewmixestootherpainters":
					this.AssignNewMixesToOtherPainters = Convert.ToBoolean(value);
					break;
				case "useallratios":
					this.UseAllRatios = Convert.ToBoolean(value);
					break;
				case "registermixusage":
					this.RegisterMixUsage = Convert.ToBoolean(value);
					break;
				case "manageinventory":
					this.ManageInventory = Convert.ToBoolean(value);
					break;
				case "createcolorstockmixes":
					this.CreateColorStockMixes = Convert.ToBoolean(value);
					break;
				case "managecolordocumentation":
					this.ManageColorDocumentation = Convert.ToBoolean(value);
					break;
				case "deleteowncolors":
					this.DeleteOwnColors = Convert.ToBoolean(value);
					break;
				default:
					// Unknown names are forwarded with the caller's casing, so how inherited
					// property names are matched is up to the parent.
					base[name] = value;
					break;
				}
			}
		} //set property

		/// <summary>
		/// The 22 positions owned here plus whatever the parent reports; a loop from 0 to Count - 1
		/// through the int indexer reaches both sets.
		/// </summary>
		public override int Count {
			get {return 22 + base.Count;}
		} //Count

		#endregion

		#region Properties
		#pragma warning disable 1591

		/// <summary>
		/// Each flag property is virtual and only forwards to the matching field of property; the
		/// indexers and GetName refer to these by name, so renaming one means updating the string
		/// cases and GetName together.
		/// </summary>
		public virtual bool ManageUsers {
			get{return property.ManageUsers;}
			set {
				property.ManageUsers = value;
			}
		}

		public virtual bool ManageDevices {
			get{return property.ManageDevices;}
			set {
				property.ManageDevices = value;
			}
		}

		public virtual bool ManageShopPreferences {
			get{return property.ManageShopPreferences;}
			set {
				property.ManageShopPreferences = value;
			}
		}

		public virtual bool ManageProducts {
			get{return property.ManageProducts;}
			set {
				property.ManageProducts = value;
			}
		}

		public virtual bool ChangeMixOwner {
			get{return property.ChangeMixOwner;}
			set {
				property.ChangeMixOwner = value;
			}
		}

		public virtual bool ChangeWorkOrderAssignment {
			get{return property.ChangeWorkOrderAssignment;}
			set {
				property.ChangeWorkOrderAssignment = value;
			}
		}

		public virtual bool CreateReports {
			get{return property.CreateReports;}
			set {
				property.CreateReports = value;
			}
		}

		public virtual bool OrganizeRatioFavorites {
			get{return property.OrganizeRatioFavorites;}
			set {
				property.OrganizeRatioFavorites = value;
			}
		}

		public virtual bool ManuallyRegisterNewMixes {
			get{return property.ManuallyRegisterNewMixes;}
			set {
				property.ManuallyRegisterNewMixes = value;
			}
		}

		public virtual bool ManuallyRegisterMixUsage {
			get{return property.ManuallyRegisterMixUsage;}
			set {
				property.ManuallyRegisterMixUsage = value;
			}
		}

		public virtual bool ManageWorkOrders {
			get{return property.ManageWorkOrders;}
			set {
				property.ManageWorkOrders = value;
			}
		}

		public virtual bool PreviewColorFormula {
			get{return property.PreviewColorFormula;}
			set {
				property.PreviewColorFormula = value;
			}
		}

		public virtual bool QueueMixes {
			get{return property.QueueMixes;}
			set {
				property.QueueMixes = value;
			}
		}

		public virtual bool StartMix {
			get{return property.StartMix;}
			set {
				property.StartMix = value;
			}
		}

		public virtual bool CreateWorkOrders {
			get{return property.CreateWorkOrders;}
			set {
				property.CreateWorkOrders = value;
			}
		}

		public virtual bool AssignNewMixesToOtherPainters {
			get{return property.AssignNewMixesToOtherPainters;}
			set {
				property.AssignNewMixesToOtherPainters = value;
			}
		}

		public virtual bool UseAllRatios {
			get{return property.UseAllRatios;}
			set {
				property.UseAllRatios = value;
			}
		}

		public virtual bool RegisterMixUsage {
			get{return property.RegisterMixUsage;}
			set {
				property.RegisterMixUsage = value;
			}
		}

		public virtual bool ManageInventory {
			get{return property.ManageInventory;}
			set {
				property.ManageInventory = value;
			}
		}

		public virtual bool CreateColorStockMixes {
			get{return property.CreateColorStockMixes;}
			set {
				property.CreateColorStockMixes = value;
			}
		}

		public virtual bool ManageColorDocumentation {
			get{return property.ManageColorDocumentation;}
			set {
				property.ManageColorDocumentation = value;
			}
		}

		public virtual bool DeleteOwnColors {
			get{return property.DeleteOwnColors;}
			set {
				property.DeleteOwnColors = value;
			}
		}

		#pragma warning restore 1591
		#endregion

		///<summary>
		///Returns the property name at a given index.
		///</summary>
		///<param name="index">int - the index of the property being accessed</param>
		///<returns>string - the property name at the index</returns>
		public override string GetName(int index){
			// Must list names in the same order as the int indexer so that GetName(i) and this[i]
			// describe the same flag, for example 13 maps to StartMix in both.
			switch (index){
			case 0:
				return "ManageUsers";
			case 1:
				return "ManageDevices";
			case 2:
				return "ManageShopPreferences";
			case 3:
				return "ManageProducts";
			case 4:
				return "ChangeMixOwner";
			case 5:
				return "ChangeWorkOrderAssignment";
			case 6:
				return "CreateReports";
			case 7:
				return "OrganizeRatioFavorites";
			case 8:
				return "ManuallyRegisterNewMixes";
			case 9:
				return "ManuallyRegisterMixUsage";
			case 10:
				return "ManageWorkOrders";
			case 11:
				return "PreviewColorFormula";
			case 12:
				return "QueueMixes";
			case 13:
				return "StartMix";
			case 14:
				return "CreateWorkOrders";
			case 15:
				return "AssignNewMixesToOtherPainters";
			case 16:
				return "UseAllRatios";
			case 17:
				return "RegisterMixUsage";
			case 18:
				return "ManageInventory";
			case 19:
				return "CreateColorStockMixes";
			case 20:
				return "ManageColorDocumentation";
			case 21:
				return "DeleteOwnColors";
			default:
				// Same shift by 22 as the indexers, so a name from the parent lines up with
				// base[index-22].
				return base.GetName(index-22);
			}
		}

		///<summary>
		///Creates a RoleAuthorizationSetting object from an array of name=value strings.
		///</summary>
		///<param name="s">An array of strings</param>
		///<returns>A RoleAuthorizationSetting that has the properties set by the array of strings</returns>
		public static implicit operator RoleAuthorizationSetting( string[] s ){
			// The conversion starts from the instance provided by the active ObjectMap rather than
			// calling the factory directly.
			RoleAuthorizationSetting o = ObjectMap.ActiveMap.RoleAuthorizationSetting;
			foreach(string e in s){
				// Each entry is split at every '=' character, not only the first.
				string[] v = e.Split('=');
				// Only entries with exactly one '=' are applied: 'StartMix=true' sets StartMix,
				// while 'StartMix' or 'Note=a=b' give one or three parts and are skipped without
				// error.
				if(v.Length == 2){
					// Assignment goes through the name indexer, so keys are case-insensitive and
					// keys not owned here are offered to the base class.
					o[v[0]] = v[1];				
				}//endif
			}//endforeach
			return o;
		}//parse


		/// <summary>
		/// Marked serializable so the private store can be serialized along with the outer object,
		/// which is also marked serializable.
		/// </summary>
		[Serializable()]
		private class Property {
			#pragma warning disable 1591
			/// <summary>
			/// Plain fields defaulting to false; apart from this store the class declares no state
			/// of its own.
			/// </summary>
			public bool ManageUsers;
			public bool ManageDevices;
			public bool ManageShopPreferences;
			public bool ManageProducts;
			public bool ChangeMixOwner;
			public bool ChangeWorkOrderAssignment;
			public bool CreateReports;
			public bool OrganizeRatioFavorites;
			public bool ManuallyRegisterNewMixes;
			public bool ManuallyRegisterMixUsage;
			public bool ManageWorkOrders;
			public bool PreviewColorFormula;
			public bool QueueMixes;
			public bool StartMix;
			public bool CreateWorkOrders;
			public bool AssignNewMixesToOtherPainters;
			public bool UseAllRatios;
			public bool RegisterMixUsage;
			public bool ManageInventory;
			public bool CreateColorStockMixes;
			public bool ManageColorDocumentation;
			public bool DeleteOwnColors;
			#pragma warning restore 1591

		}
	} // class RoleAuthorizationSetting
}
