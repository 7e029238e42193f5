using System;
using System.Linq;
using System.Collections.Generic;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using SELROTEC.DDC.Fractal;
using ICE = SELROTEC.DDC.Fractal.Interfaces.IColorantEngine;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides the entry point for the Vector PU Plus Top Family.
    /// </summary>
    [ColorProductProfileFactoryInfo(1156, "Vector PU Plus Top Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VectorPUPlusTopFamilyFactory
        : ProductProfileFactory
    {
        /// <summary>
        /// Static state is shared: every factory instance gets the same family object and the same
        /// product instances, built once by the static constructor.
        /// </summary>
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        static VectorPUPlusTopFamilyFactory()
        {
            family = new VectorPUPlusTopFamily();
            // The product constructor is internal, so the products are only ever created here.
            derived = new ZENBEZAProduct[]
                {
                    new VectorPUPlusTop(),
                };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VectorPUPlusTopFamilyFactory" /> class.
        /// </summary>
        public VectorPUPlusTopFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Creates factory for the Vector PU Plus Top Family.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new VectorPUPlusTopFamilyFactory();
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        protected override string Name
        {
            get { return "Vector PU Plus Top Family"; }
        }

        /// <summary>
        /// Gets the number.
        /// </summary>
        protected override int Number
        {
            get { return 1156; }
        }

        /// <summary>
        /// Overridden. See <see cref="System.Object.ToString" />.
        /// </summary>
        public override string ToString()
        {
            // For example, this gives "Vector PU Plus Top Family (1156)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
