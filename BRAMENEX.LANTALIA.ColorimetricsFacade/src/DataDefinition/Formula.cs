using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Generic;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents the formula of a paint being one or more pigments with a specific concentration for each one in a mixture.
    /// </summary>
    [Serializable]
    public abstract class Formula : IEnumerable<MixingComponent>, ISerializable
    {
        #region Operator Overloads
        /// <summary>
        /// Determines whether two instances of formula are equal.
        /// </summary>
        /// <param name="formula1">First instance of formula to compare.</param>
        /// <param name="formula2">Second instance of formula to compare.</param>
        /// <returns></returns>
        public static bool operator ==(Formula formula1, Formula formula2)
        {
            // The reference check comes first, so two null operands are equal without Equals ever
            // being called.
            if ((object)formula1 == (object)formula2)
            {
                return true;
            }

            // Only the left operand can be null at this point, because both-null already returned
            // true; the result is false and Equals is never called on null.
            if ((object)formula1 == null)
            {
                return false;
            }

            return formula1.Equals(formula2);
        }

        /// <summary>
        /// Determines whether two instances of formula are not equal.
        /// </summary>
        /// <param name="formula1">First instance of formula to compare.</param>
        /// <param name="formula2">Second instance of formula to compare.</param>
        /// <returns></returns>
        public static bool operator !=(Formula formula1, Formula formula2)
        {
            return !(formula1 == formula2);
        }
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a formula.
        /// </summary>
        protected Formula()
        {
        }

        /// <summary>
        /// Deserializes a formula.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected Formula(SerializationInfo info, StreamingContext context)
        {
            // The key must match the one written by GetObjectData. Add is abstract and runs here,
            // inside the base constructor and before the derived constructor's body, so an
            // override can rely only on state set by field initializers.
            MixingComponent[] components = (MixingComponent[])info.GetValue("MixingComponents", typeof(MixingComponent[]));
            for (int i = 0; i < components.Length; i++)
            {
                Add(components[i]);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the number of components in this formula instance.
        /// </summary>
        public abstract int Count { get; }

        /// <summary>
        /// Gets the mixing automation component at the specified index position.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public abstract MixingComponent this[int index] { get; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Adds a mixing component to the list of components to be processed by an automation.
        /// This method is protected to avoid modifying the state of a formula after it was created.
        /// It is the responsibility of the automation that creates such a formula to add the components to it.
        /// </summary>
        /// <param name="component"></param>
        protected abstract void Add(MixingComponent component);
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the sum of all concentration values of the formula components, 
        /// which should normally be 1 if the values are correct.
        /// </summary>
        /// <returns></returns>
        public double GetSumConcentrations()
        {
            // An empty formula returns 0. Nothing is normalized: components of 0.25 and 0.75 give
            // 1.0, but decimal fractions rarely add up to exactly 1 in double arithmetic, so
            // compare the sum with a tolerance.
            double sum = 0;

            for (int i = 0; i < Count; i++)
            {
                sum += this[i].Concentration;
            }

            return sum;
        }
        #endregion

        #region Equality
        /// <summary>
        /// Determines whether a specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null)
            {
                return false;
            }

            Formula other = obj as Formula;
            // The cast selects the overloaded operator; with a null right operand that operator
            // returns without calling Equals again.
            if (other == (Formula)null)
            {
                return false;
            }

            if (Count != other.Count)
            {
                return false;
            }

            // The comparison is positional, so the same components in a different order make two
            // formulas unequal.
            for (int i = 0; i < Count; i++)
            {
                if (!this[i].Equals(other[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                for (int i = 0; i < Count; i++)
                {
                    hash = hash * 31 + this[i].GetHashCode();
                }

                return hash;
            }
        }
        #endregion

        #region IEnumerable Members
        /// <summary>
        /// Returns an enumerator that iterates through the collection to read the mixing components of this formula.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<MixingComponent> GetEnumerator()
        {
            // The enumerator reads through Count and the indexer at each step and holds no copy of
            // the components.
            return new FormulaEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private class FormulaEnumerator : IEnumerator<MixingComponent>
        {
            private int index;

            private Formula formula;

            public FormulaEnumerator(Formula formula)
            {
                if (formula == (Formula)null)
                {
                    throw new ArgumentNullException("formula");
                }

                this.formula = formula;
                // Starts before the first element, so the first MoveNext moves to index 0.
                index = -1;
            }

            public bool MoveNext()
            {
                // Prefix increment: the index advances before it is tested, and it keeps growing
                // on calls past the end.
                return ++index < formula.Count;
            }

            public MixingComponent Current
            {
                get
                {
                    return formula[index];
                }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public void Dispose()
            {
            }

            public void Reset()
            {
                index = -1;
            }
        }
        #endregion

        #region ISerializable Members
        /// <summary>
        /// Populates a SerializationInfo instance with data needed to serialize the target object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The components are copied into a plain array so the stored data does not depend on
            // how a derived class keeps them; the key must match the deserialization constructor.
            MixingComponent[] components = new MixingComponent[Count];
            for (int i = 0; i < Count; i++)
            {
                components[i] = this[i];
            }

            info.AddValue("MixingComponents", components);
        }
        #endregion
    }
}
