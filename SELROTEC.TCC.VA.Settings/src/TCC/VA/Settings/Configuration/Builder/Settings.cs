/*
 * Base for the vehicle tables: it stores three coat factors, lets a subclass fill SettingList
 * during construction, and scales each added value by its coat's factor.
 */
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder {
    using System.Collections.Generic;

    public abstract class Settings:ISettings {
        protected abstract void Initialize();
        #region Constructor 

        protected Settings(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor) {
            SettingList = new List<Setting<PartOfTheCar , ProductType, double>>();
            PrimerProductLineFactor      = primerProductLineFactor;
            BaseCoatProductLineFactor    = baseCoatProductLineFactor;
            ClearCoatProductLineFactor   = clearCoatProductLineFactor;
            // Runs after the factors are set because AddSetting reads them; as a virtual call from
            // this constructor, subclass constructor bodies have not run yet.
            Initialize();
        }

        private double ClearCoatProductLineFactor {  get; set; }
        private double BaseCoatProductLineFactor {  get; set; }
        private double PrimerProductLineFactor { get; set; }
        #endregion Constructor 

        public double BlendPercentage {
            get {
                return  0.520;
            }
        }
   
        /// <summary>
        /// Only this class can replace the list; callers can still add or remove entries through
        /// it.
        /// </summary>
        public List<Setting<PartOfTheCar , ProductType, double>> SettingList { get; private set; }

        protected void AddSetting(PartOfTheCar partOfTheCar , ProductType productType, double  value) {
            // A ProductType outside these three cases keeps factor 0, so its entry is stored with
            // Value 0.
            double multiplieFactor = 0;
            switch (productType) {
                case ProductType.Basecoat:
                    multiplieFactor = BaseCoatProductLineFactor;
                    break;
                case ProductType.Clearcoat:
                    multiplieFactor = ClearCoatProductLineFactor;
                    break;
                case ProductType.Primer:
                    multiplieFactor = PrimerProductLineFactor;
                    break;
            }
            // Example: value 0.45 with basecoat factor 1.1 stores 0.495.
            SettingList.Add(new Setting<PartOfTheCar , ProductType, double>()
            {
                Part                 = partOfTheCar ,
                ProductType          = productType,
                Value                = value * multiplieFactor
                
            });
        }
    }
}
