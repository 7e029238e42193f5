namespace JALRILIX.Products
{
    using Common.Engines;
    using Common.Services;

    /// <inheritdoc cref="IFormulationSettings" />
    /// <inheritdoc cref="IExtensionContext" />
    internal class DaltelorEasyTopcoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        /// <inheritdoc cref="IExtensionContext.Context" />
        public virtual object Context { get; set; }

        /// <summary>Gets the minimum amount.</summary>
        /// <value>The minimum amount.</value>
        public virtual double? MinimumAmount => 0.0003;

        /// <summary>Gets the application thickness.</summary>
        /// <value>The application thickness.</value>
        public virtual decimal? ApplicationThickness => 30;

        /// <summary>Gets the gloss.</summary>
        /// <value>The gloss.</value>
        public virtual decimal? Gloss => 0.032m;

        /// <summary>Gets the maximum binder concentration.</summary>
        /// <value>The maximum binder concentration.</value>
        public virtual double? MaxBinderConcentration => 1.0;

        /// <summary>Gets a value indicating whether effect binder handling is enabled.</summary>
        /// <value><c>true</c> if [effect binderhandling]; otherwise, <c>false</c>.</value>
        public virtual bool EffectBinderhandling => false;

        /// <summary>Gets the effect colorant lowerbound.</summary>
        /// <value>The effect colorant lowerbound.</value>
        public virtual double EffectColorantLowerbound => 0.0003;

        /// <summary>Gets a value indicating whether to filter on hiding.</summary>
        /// <value><c>true</c> if [filter hiding]; otherwise, <c>false</c>.</value>
        public virtual bool FilterHiding => false;

        /// <summary>Gets a value indicating whether to remove the binder.</summary>
        /// <value><c>true</c> if [remove binder]; otherwise, <c>false</c>.</value>
        public virtual bool RemoveBinder => false;

        /// <summary>Gets a value indicating whether Byk-Mac K/S data are available.</summary>
        /// <value><c>true</c> if [byk ks available]; otherwise, <c>false</c>.</value>
        public virtual bool KsBykmacAvailable => true;

        /// <summary>Gets a value indicating whether the Byk-Mac Macbeth bank search is used.</summary>
        /// <value><c>true</c> if [byk macbeth banksearch]; otherwise, <c>false</c>.</value>
        public virtual bool BykmacMacbethBanksearch => false;

        /// <summary>Gets a value indicating whether to add the binder.</summary>
        /// <value><c>true</c> if [add binder]; otherwise, <c>false</c>.</value>
        public virtual bool AddBinder => false;

        /// <summary>Gets a value indicating whether MacBeth K/S data are available.</summary>
        /// <value><c>true</c> if [ks mac beth available]; otherwise, <c>false</c>.</value>
        public virtual bool KsMacBethAvailable => false;

        /// <summary>Gets the OCC method solid.</summary>
        /// <value>The OCC method solid.</value>
        public virtual int? OCCMethodSolid => 0;

        /// <summary>Gets the OCC method effect.</summary>
        /// <value>The OCC method effect.</value>
        public virtual int? OCCMethodEffect => 1;

        /// <summary>Gets the default subset KM.</summary>
        /// <value>The default subset KM.</value>
        public virtual string DefaultSubsetKM => "CREST STD Solid";

        /// <summary>Gets the default subset SSM.</summary>
        /// <value>The default subset SSM.</value>
        public virtual string DefaultSubsetSSM => string.Empty;

        /// <summary>Gets the binder ingredient.</summary>
        /// <value>The binder ingredient.</value>
        public virtual string BinderIngredient => string.Empty;
    }
}
