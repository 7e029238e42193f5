/*
 * Wraps an optimized Formula with the success flag and error code kept by OptimizerResult, and
 * serializes it by storing the formula under "newFormula" before the base class adds its own
 * values.
 */
using System;
using System.Text;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    [Serializable]
    public class FormulaOptimizerResult : OptimizerResult, ISerializable
    {
        private Formula newFormula;

        #region Constructors/Deconstructors
        public FormulaOptimizerResult(Formula optimizedFromula, bool successful, string errorCode) :
            base(successful, errorCode)
        {
            this.newFormula = optimizedFromula;
        }

        protected FormulaOptimizerResult(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
            // This key must match the one written in GetObjectData; GetValue throws
            // SerializationException if the key is absent.
            newFormula = (Formula)info.GetValue("newFormula", typeof(Formula));
            // This class never writes these keys itself, so they must come from the base class's
            // GetObjectData.
            this.Successful = info.GetBoolean("successful");
            this.ErrorCode = info.GetString("errorCode");
        }
        #endregion

        public Formula NewFormula
        {
            get { return newFormula; }
            set { newFormula = value; }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("newFormula", newFormula);
            base.GetObjectData(info, context);
        }
    }
}
