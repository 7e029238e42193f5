using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SELROTEC.Automatchic.Facade;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// This entity defines the result of a calculation, generate or bank-search.
    /// </summary>
    [XmlInclude(typeof(FacadeFormula))]
    [Serializable]
    public sealed class FacadeFormula {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FacadeFormula() {
            this.Colorants = new List<FacadeFormulaColorant>();
        }
        /// <summary>
        /// Component based constructor, needed for creating from imitation as result of generate.
        /// </summary>
        /// <param name="frm">The formula used as base.</param>
        /// <param name="productNr">The number of the parent product.</param>
        internal FacadeFormula(SELROTEC.Automatchic.Domain.Formula frm, int productNr) : this() {
            // One facade colorant is made for each domain colorant, in the same order, and every
            // one is tagged with the product number passed in by the caller.
            for(int j = 0; j < frm.FormulaColorants.Count; j++) {
                SELROTEC.Automatchic.Domain.FormulaColorant fc = frm.FormulaColorants[j];
                FacadeFormulaColorant facadeFC = new FacadeFormulaColorant() {
                    ProductNr = productNr,
                    ColorantName = fc.ColorantName,
                    ColorantNr = fc.ColorantNumber,
                    Description = fc.Description,
                    Concentration = fc.Concentration,
                    Type = fc.ColorantType.ToString()
                };
                
                this.Colorants.Add(facadeFC);
            }
        }
        /// <summary>
        /// Contains the list of colors.
        /// </summary>
        public List<FacadeFormulaColorant> Colorants { get; set; }
    }
}
