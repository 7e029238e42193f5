/*
 * Marks a ProductProfileFactory subclass as a MEF export. Its family number and name become export
 * metadata, which MEF can read through the IProductProfileFactoryMetadata view.
 */
using System;
using System.ComponentModel.Composition;

namespace JALRILIX.Common.Composition
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ColorProductProfileFactoryInfoAttribute : ExportAttribute, IProductProfileFactoryMetadata
    {
        /// <summary>
        /// The base call fixes the export contract to ProductProfileFactory, whatever the concrete
        /// class is.
        /// </summary>
        public ColorProductProfileFactoryInfoAttribute(int productFamilyNumber, string productFamilyName) : base(typeof(JALRILIX.Common.Entities.ProductProfileFactory))
        {
            this.ProductFamilyNumber = productFamilyNumber;
            this.ProductFamilyName = productFamilyName;
        }

        public string ProductFamilyName { get; private set; }

        public int ProductFamilyNumber { get; private set; }
    }
}
