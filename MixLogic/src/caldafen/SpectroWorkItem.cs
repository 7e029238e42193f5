using System;
using Conversion;
using BaseObject;
using UniversalObject;
using Translation;
using Convert = Conversion.Convert;

namespace caldafen
{
	/// <summary>
	/// Description of SpectroWorkItem. <para/>
	/// </summary>
	/// 
	[Serializable] 
	public class SpectroWorkItem : SysObject 
	{

		#region Property Object
        public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSpectroWorkItem; }
		}

		/// <summary>
		///   Constructor called from <see cref="ObjectMap"/>
		/// </summary>
		protected SpectroWorkItem()
		{ }
        
        /// <summary>
		///  Static Factory Method to create a new SpectroWorkItem
		/// </summary>
		/// <returns></returns>
		public static SpectroWorkItem CreateSpectroWorkItem()
		{
			return new SpectroWorkItem(); 
		}
		#endregion
   
   		#region Sequential Accessor
		/// <summary>
		/// Gets or sets the value by logical indexing of Properties.
		///  Expects a string that will be converted to a property name and then back to the appropriate index.
		/// </summary>
		/// <param name="index">index of the Property</param>
		/// <returns>Property Value (as Object)</returns>
		public override object this[int index]
		{
			
			get
			{
				// Indices 0 to 15 are this class's columns. Index 16 and above maps to base[index
				// - 16], so this order must stay in step with GetName and Count.
				switch (index)
				{
					case 0: 
						return this.WorkListGUID;
					case 1: 
						return this.BrandName;
					case 2: 
						return this.PanelName;
					case 3: 
						return this.CarMake;
					case 4: 
						return this.Coarseness;
					case 5: 
						return this.Status;
					case 6: 
						return this.LastActionTicks;
					case 7: 
						return this.ProgressiveCounterId;
					case 8: 
						return this.LastMeasurement;
					case 9: 
						return this.OriginalMeasurement;
					case 10: 
						return this.QueueItemGUID;
					case 11: 
						return this.ProductLine;
					case 12: 
						return this.MeasuredByUser;
					case 13: 
						return this.MixLogicCode;
					case 14: 
						return this.OwnColorId;
					case 15: 
						return this.LastGoodQueueItemGUID;
					
					default: return base[index-16];
				}
			}
			set
			{
				switch (index)
				{
					case 0: 
						this.WorkListGUID = Convert.ToString(value); break;
					case 1: 
						this.BrandName = Convert.ToString(value); break;
					case 2: 
						this.PanelName = Convert.ToString(value); break;
					case 3: 
						this.CarMake = Convert.ToString(value); break;
					case 4: 
						this.Coarseness = Convert.ToString(value); break;
					case 5: 
						this.Status = Convert.ToString(value); break;
					case 6: 
						this.LastActionTicks = Convert.ToLong(value); break;
					case 7: 
						this.ProgressiveCounterId = Convert.ToInt32(value); break;
					case 8: 
						// Accepts null or a SpectroMeasurement only. Any other object throws
						// InvalidCastException, whereas string columns go through Convert.
						this.LastMeasurement = ((SpectroMeasurement)value); break;
					case 9: 
						this.OriginalMeasurement = ((SpectroMeasurement)value); break;
					case 10: 
						this.QueueItemGUID = Convert.ToString(value); break;
					case 11: 
						this.ProductLine = Convert.ToString(value); break;
					case 12: 
						this.MeasuredByUser = Convert.ToString(value); break;
					case 13: 
						this.MixLogicCode = Convert.ToString(value); break;
					case 14: 
						this.OwnColorId = Convert.ToString(value); break;
					case 15: 
						this.LastGoodQueueItemGUID = Convert.ToString(value); break;
					
					// Shifts by this class's 16 columns, so index 16 reaches base column 0.
					default: base[index-16] = (value); break;
				}
			}
		}
   		#endregion

		#region Named Accessor
		/// <summary>
		/// Gets or sets the specified DBO Property by Name.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object this[string name]
		{
			
			get
			{
				// Name lookup ignores case. Unknown names fall through to the base class.
				switch (name.ToLower())
				{
					case "worklistguid": 
						return this.WorkListGUID;
					case "brandname": 
						return this.BrandName;
					case "panelname": 
						return this.PanelName;
					case "carmake": 
						return this.CarMake;
					case "coarseness": 
						return this.Coarseness;
					case "status": 
						return this.Status;
					case "lastactionticks": 
						return this.LastActionTicks;
					case "progressivecounterid": 
						return this.ProgressiveCounterId;
					case "lastmeasurement": 
						return this.LastMeasurement;
					case "originalmeasurement": 
						return this.OriginalMeasurement;
					case "queueitemguid": 
						return this.QueueItemGUID;
					case "productline": 
						return this.ProductLine;
					case "measuredbyuser": 
						return this.MeasuredByUser;
					case "mixlogiccode": 
						return this.MixLogicCode;
					case "owncolorid": 
						return this.OwnColorId;
					case "lastgoodqueueitemguid": 
						return this.LastGoodQueueItemGUID;
					
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "worklistguid": 
						this.WorkListGUID = Convert.ToString(value); break;
					case "brandname": 
						this.BrandName = Convert.ToString(value); break;
					case "panelname": 
						this.PanelName = Convert.ToString(value); break;
					case "carmake": 
						this.CarMake = Convert.ToString(value); break;
					case "coarseness": 
						this.Coarseness = Convert.ToString(value); break;
					case "status": 
						this.Status = Convert.ToString(value); break;
					case "lastactionticks": 
						this.LastActionTicks = Convert.ToLong(value); break;
					case "progressivecounterid": 
						this.ProgressiveCounterId = Convert.ToInt32(value); break;
					case "lastmeasurement": 
						// This is the same cast as the indexed setter: a non-SpectroMeasurement
						// value throws.
						this.LastMeasurement = ((SpectroMeasurement)value); break;
					case "originalmeasurement": 
						this.OriginalMeasurement = ((SpectroMeasurement)value); break;
					case "queueitemguid": 
						this.QueueItemGUID = Convert.ToString(value); break;
					case "productline": 
						this.ProductLine = Convert.ToString(value); break;
					case "measuredbyuser": 
						this.MeasuredByUser = Convert.ToString(value); break;
					case "mixlogiccode": 
						this.MixLogicCode = Convert.ToString(value); break;
					case "owncolorid": 
						this.OwnColorId = Convert.ToString(value); break;
					case "lastgoodqueueitemguid": 
						this.LastGoodQueueItemGUID = Convert.ToString(value); break;
					
					default: base[name] = (value); break;
				}
			}
		}
		#endregion
		#region Property Implementation
		/// <summary>
		///   Returns the number of data columns in this object.
		/// </summary>
		public override int Count
		{ get { return 16 + base.Count; } }

		/// <summary>
		///   Holds values of all class UniversalObject.SysObject properties.
		/// </summary>
		[Serializable] 
		private class Property 
		{
			public System.Int64 LastActionTicks;
			public System.Int32 ProgressiveCounterId;
			public System.String WorkListGUID = string.Empty;
			public System.String BrandName = string.Empty;
			public System.String PanelName = string.Empty;
			public System.String CarMake = string.Empty;
			public System.String Coarseness = string.Empty;
			public System.String Status = string.Empty;
			/// <summary>
			/// Each work item starts with its own blank measurement from the active map, rather
			/// than null.
			/// </summary>
			public caldafen.SpectroMeasurement LastMeasurement = ObjectMap.ActiveMap.SpectroMeasurement;
			public caldafen.SpectroMeasurement OriginalMeasurement = ObjectMap.ActiveMap.SpectroMeasurement;
			public System.String QueueItemGUID = string.Empty;
			public System.String ProductLine = string.Empty;
			public System.String MeasuredByUser = string.Empty;
			public System.String MixLogicCode = string.Empty;
			public System.String OwnColorId = string.Empty;
			public System.String LastGoodQueueItemGUID = string.Empty;
			
		}

		/// <summary>
		///   Class UniversalObject.SysObject <see cref="UniversalObject.SysObject"/> properties
		/// </summary>
		private Property property = new Property();

		/// <summary>
		///   Should be set as Guid for grid list info being recorded based on the official phoenix WorkList.WorkListGUID
		/// </summary>
		public virtual System.String WorkListGUID
		{
			
			get { return property.WorkListGUID; }
			set { property.WorkListGUID = value; }
		}

		/// <summary>
		///   Contains brand name for the work list grid of measurements
		/// </summary>
		public virtual System.String BrandName
		{
			
			get { return property.BrandName; }
			set { property.BrandName = value; }
		}

		/// <summary>
		///   Contains column name for the lookup in the official Phoenix Coating Manager
		/// </summary>
		public virtual System.String PanelName
		{
			
			get { return property.PanelName; }
			set { property.PanelName = value; }
		}

		/// <summary>
		///   Contains the official Make of the vehicle
		/// </summary>
		public virtual System.String CarMake
		{
			
			get { return property.CarMake; }
			set { property.CarMake = value; }
		}

		/// <summary>
		///   Coarseness value used to measure the target color
		/// </summary>
		public virtual System.String Coarseness
		{
			
			get { return property.Coarseness; }
			set { property.Coarseness = value; }
		}

		/// <summary>
		///   Status of measurement not measured, measureing, measured, no data, completed, etc...
		/// </summary>
		public virtual System.String Status
		{
			
			get { return property.Status; }
			set { property.Status = value; }
		}

		/// <summary>
		///   Last Activity Date
		/// </summary>
		public virtual System.Int64 LastActionTicks
		{
			
			get { return property.LastActionTicks; }
			set { property.LastActionTicks = value; }
		}

		/// <summary>
		///   Unique AAA Code number given to a measurement session typically identified by an employee's SessionSet
		/// </summary>
		public virtual System.Int32 ProgressiveCounterId
		{
			
			get { return property.ProgressiveCounterId; }
			set { property.ProgressiveCounterId = value; }
		}

		/// <summary>
		///   Object stored as a serialized string containing all of the physical spectrophotometer measurement
		/// </summary>
		public virtual caldafen.SpectroMeasurement LastMeasurement
		{
			
			get { return property.LastMeasurement; }
			set { property.LastMeasurement = value; }
		}

		/// <summary>
		///   Object stored as a serialized string containing all of the physical spectrophotometer measurement for the original color match, this is primarily used when a formula is saved and needs to be updated back to Phoenix MixLogic
		/// </summary>
		public virtual caldafen.SpectroMeasurement OriginalMeasurement
		{
			
			get { return property.OriginalMeasurement; }
			set { property.OriginalMeasurement = value; }
		}

		/// <summary>
		///   GUID established in the Phoenix MixLogic WorkList's Queue Item associated with this Color Match
		/// </summary>
		public virtual System.String QueueItemGUID
		{
			
			get { return property.QueueItemGUID; }
			set { property.QueueItemGUID = value; }
		}

		/// <summary>
		///   Product Line selected in the WorkList for this item
		/// </summary>
		public virtual System.String ProductLine
		{
			
			get { return property.ProductLine; }
			set { property.ProductLine = value; }
		}

		/// <summary>
		///   User that took the color measurements.  The last user to take measurements regardless of number of measurement taking.
		/// </summary>
		public virtual System.String MeasuredByUser
		{
			
			get { return property.MeasuredByUser; }
			set { property.MeasuredByUser = value; }
		}

		/// <summary>
		///   Userdefined1 value from the Queue Item relating to an externally generated color matching system including partial match colorsystem numbers
		/// </summary>
		public virtual System.String MixLogicCode
		{
			
			get { return property.MixLogicCode; }
			set { property.MixLogicCode = value; }
		}

		/// <summary>
		///   Userdefined2 value from the Queue Item allowing customers to reference a specific color in their own coding systems
		/// </summary>
		public virtual System.String OwnColorId
		{
			
			get { return property.OwnColorId; }
			set { property.OwnColorId = value; }
		}

		/// <summary>
		///   Userdefined3 value from the Queue Item being equaly to GUID of the last Queue Item marked with "Last Good"
		/// </summary>
		public virtual System.String LastGoodQueueItemGUID
		{
			
			get { return property.LastGoodQueueItemGUID; }
			set { property.LastGoodQueueItemGUID = value; }
		}

		/// <summary>
		///   Returns the Property Name at requested index.
		/// </summary>
		/// <param name="index">0-based index</param>
		/// <returns>Property Name</returns>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0 : return "WorkListGUID";
				case 1 : return "BrandName";
				case 2 : return "PanelName";
				case 3 : return "CarMake";
				case 4 : return "Coarseness";
				case 5 : return "Status";
				case 6 : return "LastActionTicks";
				case 7 : return "ProgressiveCounterId";
				case 8 : return "LastMeasurement";
				case 9 : return "OriginalMeasurement";
				case 10 : return "QueueItemGUID";
				case 11 : return "ProductLine";
				case 12 : return "MeasuredByUser";
				case 13 : return "MixLogicCode";
				case 14 : return "OwnColorId";
				case 15 : return "LastGoodQueueItemGUID";
				
				default: return base.GetName(index-16);
			}
		}
		#endregion

		#region Conversion and formatting
		/// <summary>
		/// Each entry has the form "Property=value" and is applied through the named indexer, so
		/// numeric columns are converted from the text. Entries with no '=' or several '=' are
		/// skipped.
		/// </summary>
		public static implicit operator SpectroWorkItem (string[] s)
		{
			SpectroWorkItem o = ObjectMap.ActiveMap.SpectroWorkItem;
			foreach (string str in s)
			{
				string[] parts = str.Split(new char[]{'='});
				if (parts.Length == 2)
				{ o[parts[0]]=parts[1]; }
			}
			return o;
		}
		#endregion

        /// <summary>Gets the Base Color measurement Or Original Measurement Base Color.</summary>
        /// <value>The measurement RGB color.</value>
        public string MeasurementRGBColor
        {
            get
            {
                // The original measurement's colour wins whenever it is non-empty. The last
                // measurement is only the fallback.
                if (OriginalMeasurement.RGBColor.Length > 0) { return OriginalMeasurement.RGBColor; }
                return LastMeasurement.RGBColor;
            }
        }

        /// <summary>Gets the sample post-match sample sub status string.</summary>
        public string trxSampleStatus
        {
            get
            {
                // The status text is translated inside the measurement-status context. The pop
                // must always follow, or later translations would resolve in the wrong context.
                Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_MeasurementStatus);
                string status = (trx)Status;
                Translator.CurrentTranslator.PopTranslationContext();
                return status;
            }
        }

        /// <summary>Gets the last activity date.</summary>
        /// <param name="localShortDatePattern">The local short date pattern.</param>
        public string trxLastActivityDate(string localShortDatePattern)
        {
            // LastActionTicks is read as DateTime ticks. Zero gives 1 January of year 1, and a
            // negative value or one past DateTime.MaxValue throws ArgumentOutOfRangeException.
            DateTime d = new DateTime(LastActionTicks);
            // The time of day is dropped, and only the date is formatted with the caller's
            // pattern.
            return d.Date.ToString(localShortDatePattern);
        }

        /// <summary>For a given EffectType gets the standard effect description of that effect set.</summary>
        public string trxEffectType
        {
            get
            {
                // Translation happens in the effect-type context, which is popped again before
                // returning.
                Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_MeasurementEffectType);
                string sReturn = "";
                int type = LastMeasurement.CoarsenessEffectType;
                // Types 0 to 7 map to "Effect - C{n}", so type 3 gives "Effect - C3". -1 gives
                // "Effect" and 8 gives "Solid". Any other value returns an empty string.
                if (type >= 0 && type <= 7) { sReturn = (trx)(string.Format("Effect - C{0}", type)); }
                else if (type == -1) { sReturn = (trx)"Effect"; }
                else if (type == 8) { sReturn = (trx)"Solid"; }
                Translator.CurrentTranslator.PopTranslationContext();
                
                return sReturn;
            }
        }
    }
}
