/*
 * Extends the universal account with eight settings held in one private Property instance, exposed
 * as typed properties and also through position- and name-based accessors. The index accessors,
 * GetName and Count put these eight at positions 0 to 7 and shift every base position up by 8. The
 * name accessors match the eight case-insensitively and pass any other name to the base. An
 * implicit conversion builds an account from "name=value" strings through the name accessor.
 */
namespace caldafen
{
   using System;

   [Serializable]
   public class Account : UniversalObject.Account
   {
      /// <summary>
      /// The empty list for this type comes from the active object map.
      /// </summary>
      public override object EmptyList { get { return ObjectMap.ActiveMap.ListAccount; } }

      #region Property Array
      #region Implement

      [Serializable]
      class Property
      {
         public AccountSettings Settings = ObjectMap.ActiveMap.AccountSettings;
         public SoftwareFeatureSetting SoftwareFeature = ObjectMap.ActiveMap.SoftwareFeatureSetting;
         public int PasswordDefault = 0;
         public int MinimumPasswordLength = 0;
         public SpectrophotometerType TypeOfSpectro = ObjectMap.ActiveMap.SpectrophotometerType;
         public int SpectroProgressiveCounter = 0;
         public int Patch = 0;
         public bool NeedsInitialization = false;
      }

      /// <summary>
      /// Each Account owns exactly one Property instance, created with it; every property below
      /// reads and writes through it.
      /// </summary>
      Property property = new Property();
      
      #endregion

      #region Constructor
      protected Account() { }

      /// <summary>
      /// Builds the account with new, whereas the implicit string-array conversion takes its
      /// instance from the active map.
      /// </summary>
      public static Account CreateAccount()
      {
         return (new Account());
      }
      #endregion

      /// <summary>
      /// Positions 0 to 7 are this class's properties, and higher positions go to the base shifted
      /// by 8: index 8 reads base[0] and index 10 reads base[2]. This order must match GetName, and
      /// the 8 must match Count.
      /// </summary>
      public override object this[int index]
      {
         get
         {
            switch(index)
            {
               case 0: return this.Settings;
               case 1: return this.SoftwareFeature;
               case 2: return this.PasswordDefault;
               case 3: return this.MinimumPasswordLength;
               case 4: return this.TypeOfSpectro;
               case 5: return this.SpectroProgressiveCounter;
               case 6: return this.Patch;
               case 7: return this.NeedsInitialization;
            }
            return base[index - 8];
         }
         set
         {
            switch(index)
            {
               case 0: this.Settings = (AccountSettings) value; break;
               case 1: this.SoftwareFeature = (SoftwareFeatureSetting) value; break;
               // Integer and boolean slots pass the value through Conversion.Convert, while
               // object-typed slots are plain casts.
               case 2: this.PasswordDefault = Conversion.Convert.ToInt32(value); break;
               case 3: this.MinimumPasswordLength = Conversion.Convert.ToInt32(value); break;
               case 4: this.TypeOfSpectro = (SpectrophotometerType) value; break;
               case 5: this.SpectroProgressiveCounter = Conversion.Convert.ToInt32(value); break;
               case 6: this.Patch = Conversion.Convert.ToInt32(value); break;
               case 7: this.NeedsInitialization = Conversion.Convert.ToBoolean(value); break;
               default: base[index - 8] = value; break;
            }
         }
      }
      
      public override object this[string name]
      {
         get
         {
            // Names are lowercased before matching, so "PATCH" and "patch" both reach Patch; names
            // not listed go to the base unchanged, original casing included.
            switch(name.ToLower())
            {
               case "settings": return this.Settings;
               case "softwarefeature": return this.SoftwareFeature;
               case "passworddefault": return this.PasswordDefault;
               case "minimumpasswordlength": return this.MinimumPasswordLength;
               case "typeofspectro": return this.TypeOfSpectro;
               case "spectroprogressivecounter": return this.SpectroProgressiveCounter;
               case "patch": return this.Patch;
               case "needsinitialization": return this.NeedsInitialization;
            }
            return base[name];
         }
         set
         {
            switch(name.ToLower())
            {
               case "settings": this.Settings = (AccountSettings) value; break;
               case "softwarefeature": this.SoftwareFeature = (SoftwareFeatureSetting) value; break;
               case "passworddefault": this.PasswordDefault = Conversion.Convert.ToInt32(value); break;
               case "minimumpasswordlength": this.MinimumPasswordLength = Conversion.Convert.ToInt32(value); break;
               case "typeofspectro": this.TypeOfSpectro = (SpectrophotometerType) value; break;
               case "spectroprogressivecounter": this.SpectroProgressiveCounter = Conversion.Convert.ToInt32(value); break;
               case "patch": this.Patch = Conversion.Convert.ToInt32(value); break;
               case "needsinitialization": this.NeedsInitialization = Conversion.Convert.ToBoolean(value); break;
               default: base[name] = value; break;
            }
         }
      }

      /// <summary>
      /// The 8 must equal the number of own cases above, or positions from Count would not line up
      /// with the indexer.
      /// </summary>
      public override int Count { get { return 8 + base.Count; } }
      #endregion

      #region Property
      public virtual AccountSettings Settings { get { return property.Settings; } set { property.Settings = value; } }
      public virtual SoftwareFeatureSetting SoftwareFeature { get { return property.SoftwareFeature; } set { property.SoftwareFeature = value; } }
      public virtual int PasswordDefault { get { return property.PasswordDefault; } set { property.PasswordDefault = value; } }
      public virtual int MinimumPasswordLength { get { return property.MinimumPasswordLength; } set { property.MinimumPasswordLength = value; } }
      public virtual SpectrophotometerType TypeOfSpectro { get { return property.TypeOfSpectro; } set { property.TypeOfSpectro = value; } }
      public virtual int SpectroProgressiveCounter { get { return property.SpectroProgressiveCounter; } set { property.SpectroProgressiveCounter = value; } }
      public virtual int Patch { get { return property.Patch; } set { property.Patch = value; } }
      public virtual bool NeedsInitialization { get { return property.NeedsInitialization; } set { property.NeedsInitialization = value; } }
      #endregion

      #region Method
      /// <summary>
      /// Uses the same positions as the index accessor: GetName(3) is "MinimumPasswordLength" and
      /// GetName(8) is base.GetName(0).
      /// </summary>
      public override string GetName(int index)
      {
         switch(index)
         {
            case 0: return "Settings";
            case 1: return "SoftwareFeature";
            case 2: return "PasswordDefault";
            case 3: return "MinimumPasswordLength";
            case 4: return "TypeOfSpectro";
            case 5: return "SpectroProgressiveCounter";
            case 6: return "Patch";
            case 7: return "NeedsInitialization";
         }
         return base.GetName(index - 8);
      }

      /// <summary>
      /// For example, {"Patch=3", "bad", "a=b=c"} sets Patch from the string "3" through the name
      /// setter, which runs Conversion.Convert.ToInt32. "bad" splits into one piece and "a=b=c"
      /// into three, so both are skipped. Unknown names go to base[name].
      /// </summary>
      public static implicit operator Account(string[] s)
      {
         Account acc = ObjectMap.ActiveMap.Account;
         foreach(string token in s)
         {
            string[] split = token.Split('=');
            if(split.Length == 2)
               acc[split[0]] = split[1];
         }
         return acc;
      }
      #endregion
  }
}
