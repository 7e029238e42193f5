namespace SELROTEC.TCC.Conversion
{
    /// <summary>
    /// Adds a product's binder to a converted formula and takes it out again.
    /// </summary>
    public abstract class BinderHandlerBase
    {
        public abstract string BinderName { get; }

        public abstract void Apply(Formula formula);

        /// <summary>
        /// Removes the binder that Apply added.
        /// </summary>
        public virtual void Invert(Formula formula)
        {
            formula.Remove(this.BinderName);
        }
    }
}
