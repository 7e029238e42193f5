/*
 * Describes a paint product whose colorant table maps each of twenty colorants onto the same name
 * and number. ColorStrengthConversion receives identical product entries from the constructor,
 * InitializeConversionFactors registers the table through Add, and each explicit
 * IConversionHandler member forwards to the inherited member of the same name. The class adds no
 * behaviour of its own.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
   public sealed class AerodurHFA132 : ColorStrengthConversion, IConversionHandler
   {
      public AerodurHFA132()
         : base(new ProductEntry("Aerodur HFA132 67232", 203), new ProductEntry("Aerodur HFA132 67232", 203), DateTime.MinValue, null)
      {
      }

      /// <summary>
      /// Numbers run without gaps from 1 to 20, each paired with the same name on both sides and
      /// 100 as the last argument.
      /// </summary>
      protected override void InitializeConversionFactors()
      {
         // Six-digit names are strings, so leading zeros such as those in "000030" are part of the
         // name and must be kept when editing.
         this.Add(new ColorantConversion( "000030", 1, "000030", 1, 100));
         this.Add(new ColorantConversion( "000100", 2, "000100", 2, 100));
         this.Add(new ColorantConversion( "000206", 3, "000206", 3, 100));
         this.Add(new ColorantConversion( "000220", 4, "000220", 4, 100));
         this.Add(new ColorantConversion( "000237", 5, "000237", 5, 100));
         this.Add(new ColorantConversion( "000253", 6, "000253", 6, 100));
         this.Add(new ColorantConversion( "000361", 7, "000361", 7, 100));
         this.Add(new ColorantConversion( "000563", 8, "000563", 8, 100));
         this.Add(new ColorantConversion( "000572", 9, "000572", 9, 100));
         this.Add(new ColorantConversion( "000573", 10, "000573", 10, 100));
         this.Add(new ColorantConversion( "000575", 11, "000575", 11, 100));
         this.Add(new ColorantConversion( "000598", 12, "000598", 12, 100));
         this.Add(new ColorantConversion( "000730", 13, "000730", 13, 100));
         this.Add(new ColorantConversion( "000732", 14, "000732", 14, 100));
         this.Add(new ColorantConversion( "000744", 15, "000744", 15, 100));
         this.Add(new ColorantConversion( "000910", 16, "000910", 16, 100));
         this.Add(new ColorantConversion( "000911", 17, "000911", 17, 100));
         this.Add(new ColorantConversion( "000956", 18, "000956", 18, 100));
         // The last two entries, numbers 19 and 20, use a different name format from the six-digit
         // names above them and are the only entries not found in AerodurHFA133's table.
         this.Add(new ColorantConversion("6S028", 19, "6S028", 19, 100));
         this.Add(new ColorantConversion("7K002", 20, "7K002", 20, 100));
      }

      // IConversionHandler implementation

      IProductEntry IConversionHandler.MotherProduct
      {
         get { return MotherProduct; }
      }

      IProductEntry IConversionHandler.DerivedProduct
      {
         get { return DerivedProduct; }
      }

      string IConversionHandler.Specification
      {
         get { return Specification; }
      }

      DateTime IConversionHandler.DerivedCreationDate
      {
         get { return DerivedCreationDate; }
      }

      IColorantEntry[] IConversionHandler.AdditionalToners
      {
         get { return AdditionalToners; }
      }

      /// <summary>
      /// Apply and Invert pass the imitation straight to ColorStrengthConversion; base. makes the
      /// call bind to the inherited method.
      /// </summary>
      IImitation IConversionHandler.Apply(IImitation imitation)
      {
         return base.Apply(imitation);
      }

      IImitation IConversionHandler.Invert(IImitation imitation)
      {
         return base.Invert(imitation);
      }

      /// <summary>
      /// ApplyAll and InvertAll return the base class's enumerable for the given toner name
      /// unchanged.
      /// </summary>
      IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
      {
         return base.ApplyAll(sourceTonerName);
      }

      IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
      {
         return base.InvertAll(targetTonerName);
      }

      List<IColorantConversion> IConversionHandler.GetAll()
      {
         return base.GetAll();
      }

      /// <summary>
      /// The compatibility answer comes entirely from the inherited check.
      /// </summary>
      bool IConversionHandler.IsCompatible(IImitation imitation)
      {
         return base.IsCompatible(imitation);
      }
   }

}
