using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// A colorant (toner) with its type, its bounds per physical model, its complementary toners
    /// and its KS data. Only the name and, through TreatAsDesorienter, the type are fixed after
    /// construction.
    /// </summary>
    public class Colorant
    {
        #region private fields...
        /// <summary>
        /// Name lookup for complementary toners. It is kept in step with the list below, which
        /// holds them in insertion order.
        /// </summary>
        private readonly Dictionary<String, Colorant> _complementaryTonersDic =
            new Dictionary<string, Colorant>();

        private readonly List<Colorant> complementaryToners =
            new List<Colorant>();
        #endregion private fields...
        
        /// <summary>
        /// List with all defined physical model types for the colorant.
        /// </summary>
        private readonly Dictionary<PhysicalModelType, ColorantPhysicalModel> _colorantPhysicalModelListDic = 
            new Dictionary<PhysicalModelType, ColorantPhysicalModel>();


        public Colorant(string name, ColorantType coloranttype)
        {
            // The name is a dictionary key in Product and in the complementary-toner lookups, so
            // null is rejected here.
            if (name == null) { throw new ArgumentNullException("name"); }

            CombinedColorants = new List<CombinedColorant>();
            KSValues = new List<KSInfluence>();

            ColorantName = name;
            ColorantType = coloranttype;
            // Both flags are worked out once from the constructor type. TreatAsDesorienter only
            // changes a Solid, and IsEffect was already false for a Solid, so it stays right.
            // IsSolidMetalOrPearl keeps its value from construction.
            IsEffect = (coloranttype == ColorantType.Metallic || coloranttype == ColorantType.Pearl);
            IsSolidMetalOrPearl = (coloranttype == ColorantType.Solid || IsEffect);
        }

        /// <summary>
        /// Gets the name of the colorant
        /// </summary>
        public string ColorantName { get; private set; }

        /// <summary>
        /// Gets or sets the description of the colorant (optional)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the sequence number of the colorant.
        /// </summary>
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Gets the type of the colorant. One of Solid, Metallic, Binder, 
        /// GlosscCorrector, Desorienter.
        /// </summary>
        public ColorantType ColorantType { get; private set; }

        /// <summary>
        /// Gets or sets the colorgroup nr, for half-products.
        /// </summary>
        /// <value>The color group nr.</value>
        public int ColorGroupNr { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a solid, 
        /// metal or pearl.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is a solid, metal or pearl; otherwise, <c>false</c>.
        /// </value>
        public bool IsSolidMetalOrPearl{ get; private set; }

        /// <summary>
        /// Checks the type of the toner.
        /// </summary>
        /// <returns></returns>
        public bool IsDesorienter()
        {
            return ColorantType == ColorantType.Desorienter;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is an effect colorant
        /// (i.e. metallic or pearl).
        /// </summary>
        /// <value><c>true</c> if this instance is effect; otherwise, <c>false</c>.
        /// </value>
        public bool IsEffect { get; private set; }

        /// <summary>
        /// Gets or sets the colorant nr.
        /// </summary>
        /// <value>The colorant nr.</value>
        public int ColorantNr { get; set; }

        /// <summary>
        /// Gets or sets the binder ratio.
        /// </summary>
        /// <value>The binder ratio.</value>
        public double BinderRatio { get; set; }

        /// <summary>
        /// Gets or sets the specific gravity.
        /// </summary>
        public double SpecificGravity { get; set; }

        /// <summary>
        /// Gets a list of combined colorants.
        /// </summary>
        public List<CombinedColorant> CombinedColorants
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a list of KS values.
        /// </summary>
        public List<KSInfluence> KSValues { get; private set; }

        /// <summary>
        /// Gets or sets the additive percentage.
        /// </summary>
        public double AdditivePercentage { get; set; }

        public bool HasKsSolid { get; set; }
        public bool HasKsEffect { get; set; }

        /// <summary>
        /// Adds a physical model with lower and upper bounds.
        /// </summary>
        /// <param name="type">The PhysicalModelType (KM or SSM).</param>
        /// <param name="hardLowerBound">The hard lower bound.</param>
        /// <param name="hardUpperBound">The hard upper bound.</param>
        /// <param name="softLowerBound">The soft lower bound.</param>
        /// <param name="softUpperBound">The soft upper bound.</param>
        /// <param name="ruleFlags">The rule flags.</param>
        public void AddPhysicalModel(PhysicalModelType type, double hardLowerBound, 
            double hardUpperBound, double softLowerBound, double softUpperBound, int ruleFlags)
        {
            // The first model added for a type wins. Later calls for the same type are ignored
            // without any error, so bounds cannot be overwritten this way.
            if (_colorantPhysicalModelListDic.ContainsKey(type)) { return; }

            _colorantPhysicalModelListDic.Add(type, new ColorantPhysicalModel
            {
                HardLowerBound = hardLowerBound,
                HardUpperBound = hardUpperBound,
                SoftLowerBound = softLowerBound,
                SoftUpperBound = softUpperBound,
                PhysicalModelType = type,
                RuleFlags = ruleFlags
            });
        }

        /// <summary>
        /// Adds the physical model.
        /// </summary>
        public void AddPhysicalModel(ColorantPhysicalModel model)
        {
            // Same first-wins rule as the other overload. The model object is stored by reference,
            // not copied.
            if (_colorantPhysicalModelListDic.ContainsKey(model.PhysicalModelType)) { return; }

            _colorantPhysicalModelListDic.Add(model.PhysicalModelType, model);
        }

        /// <summary>
        /// Gets the physical model, if available
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public ColorantPhysicalModel GetPhysicalModel(PhysicalModelType type)
        {
            ColorantPhysicalModel colorantPhysicalModel;
            // Returns null when no model of this type was added, so callers must check before
            // reading bounds.
            _colorantPhysicalModelListDic.TryGetValue(type, out colorantPhysicalModel);
            return colorantPhysicalModel;
        }

        /// <summary>
        /// Gets the physical models.
        /// </summary>
        /// <returns></returns>
        public ColorantPhysicalModel[] GetPhysicalModels()
        {
            // Returns a snapshot array. Adding to or removing from it does not change the
            // registered models.
            var container = new ColorantPhysicalModel[_colorantPhysicalModelListDic.Values.Count];
            _colorantPhysicalModelListDic.Values.CopyTo(container, 0);
            return container;
        }

        /// <summary>
        /// Adds a complementary toner. The complementary toners can be retrieved with the 
        /// <code>ReturnComplementaryWithName</code> method.
        /// </summary>
        /// <param name="colorant">The complementary toner.</param>
        public void AddComplentaryToner(Colorant colorant)
        {
            // Complementary toners are unique by name, with a case-sensitive match. A duplicate
            // name is dropped, even if it is a different object.
            if (_complementaryTonersDic.ContainsKey(colorant.ColorantName)) { return; }

            _complementaryTonersDic.Add(colorant.ColorantName, colorant);
            complementaryToners.Add(colorant);
        }

        /// <summary>
        /// Returs the colorant with the specified name.
        /// </summary>
        /// <param name="name">The name of the colorant to return.</param>
        /// <returns>(Complementary) colorant with specified name.</returns>
        public Colorant ReturnComplementaryWithName(String name)
        {
            Colorant colorant;
            // Null when the name is unknown. A null name makes Dictionary throw
            // ArgumentNullException.
            _complementaryTonersDic.TryGetValue(name, out colorant);
            return colorant;
        }

        /// <summary>
        /// Returns the complementary toner count.
        /// </summary>
        /// <returns></returns>
        public int GetComplementaryTonersCount()
        {
            return complementaryToners.Count;
        }        

        /// <summary>
        /// Treats the solid colorant as a desorienter
        /// </summary>
        public void TreatAsDesorienter()
        {
            // Calling this twice does nothing the second time.
            if (ColorantType == ColorantType.Desorienter) { return; }

            // Only a Solid may be turned into a desorienter. Metallic, Pearl, Binder and the other
            // types throw.
            if (ColorantType != ColorantType.Solid)
            { throw new ApplicationException("Attempt to treat a non-solid as a desorienter."); }

            ColorantType = ColorantType.Desorienter;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("{0} ({1})", ColorantNr, ColorantName);
        }
        
    }
}
