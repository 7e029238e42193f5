namespace JALRILIX.Products
{
    /// <summary>Opacity/colour calculation method of a formulation setting (stored as its int value: solid 0, effect 1).</summary>
    internal enum OCCMethod
    {
        PKA = 0,
        Mie = 1
    }
}
