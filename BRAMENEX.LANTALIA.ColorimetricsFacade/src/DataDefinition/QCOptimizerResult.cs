using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents the result of a quality control optimization: the tinters formula and the binder amount.
    /// </summary>
    [Serializable]
    public class QCOptimizerResult : FormulaOptimizerResult, ISerializable
    {
        private double binder;
        #region Constructor

        public QCOptimizerResult(Formula tinters, double binder, bool successful, string errorCode)
            : base(tinters, successful, errorCode)
        {
            this.binder = binder;
        }

        // this is the special constructor called automatically upon deserialization
        protected QCOptimizerResult(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the name written in GetObjectData; the base constructor reads the
            // inherited members first.
            binder = info.GetDouble("binder");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only view of the formula held by the base class, so it reflects whatever the base
        /// stores as NewFormula.
        /// </summary>
        public Formula Tinters
        {
            get
            {
                return NewFormula;
            }
        }

        public double Binder
        {
            get
            {
                return this.binder;
            }
            set
            {
                this.binder = value;
            }
        }

        #endregion

        #region GetObjectData

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is added after the binder, so this key must not clash with any key the
            // base class writes.
            info.AddValue("binder", binder);

            //Ensure serialization of the base class data members
            base.GetObjectData(info, context);
        }

        #endregion
    }

}
