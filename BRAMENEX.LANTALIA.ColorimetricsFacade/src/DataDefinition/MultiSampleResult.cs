/*
 * Carries the outcome of a multi-sample run: the imitation formula, the next measurement, a
 * success flag and an error message. The constructor sets all four once, and the class exposes
 * them read-only. Clone and the explicit ICloneable.Clone go through the copy constructor, which
 * wraps the same field values in a new object. Equality compares all four fields, while the hash
 * uses only the flag and the message. Serialization writes the four fields under fixed keys that
 * the deserialization constructor reads back.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public class MultiSampleResult : ICloneable,ISerializable
    {
        // -----------------------------------------
        // Private fields
        private Formula imitationFormula;
        private string lastError;
        private bool succesFull;
        private ReflectionMeasurement nextMeasurement;

        // -------------------------------------------
        // public members
        public Formula ImitationFormula
        {
            get { return imitationFormula; }
        }

        public string LastError
        {
            get {  return lastError; }
        }

        public bool SuccesFull
        {
            get {  return succesFull; }      
        }

        public ReflectionMeasurement NextMeasurement
        {
            get {  return nextMeasurement; }  
        }

        public MultiSampleResult(Formula formula, ReflectionMeasurement NextMeasurement, bool SuccesFull, string LastError)
        {
            this.imitationFormula = formula;
            this.nextMeasurement = NextMeasurement;
            this.lastError = LastError;
            this.succesFull = SuccesFull;
            
        }


        /// <summary>
        /// Copies field values only, so the clone and the original share the same
        /// ReflectionMeasurement instance.
        /// </summary>
        protected MultiSampleResult(MultiSampleResult other)
            : this(other.imitationFormula, other.nextMeasurement, other.succesFull, other.lastError)
        { }

        public MultiSampleResult Clone()
        {
            return new MultiSampleResult(this);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            MultiSampleResult msr = obj as MultiSampleResult;
            if (msr == null)
                return false;

            // The formula and the measurement are compared with their == operators. For
            // ReflectionMeasurement this compares the sorted curves one by one, so two distinct
            // measurements with equal curves match.
            return imitationFormula == msr.imitationFormula &&
                    nextMeasurement == msr.nextMeasurement &&
                    succesFull == msr.succesFull &&
                    lastError == msr.lastError;

            
        }

        /// <summary>
        /// Leaving out the formula and the measurement keeps the hash consistent with Equals,
        /// because equal results always share the flag and the message.
        /// </summary>
        public override int GetHashCode()
        {
            return succesFull.GetHashCode() ^ (lastError == null ? 0 : lastError.GetHashCode());
        }

        public static bool operator ==(MultiSampleResult result1, MultiSampleResult result2)
        {
            if (object.ReferenceEquals(result1, result2))
                return true;
            if ((object)result1 == null)
                return false;
            return result1.Equals(result2);
        }

        public static bool operator !=(MultiSampleResult result1, MultiSampleResult result2)
        {
            return !(result1 == result2);
        }



        /// <summary>
        /// Implemented explicitly, so callers of the class get the typed Clone while ICloneable
        /// users get the same copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }
        
        // Deserialization ctor
        protected MultiSampleResult(SerializationInfo info, StreamingContext context)
        {
            this.imitationFormula = (Formula)(info.GetValue("ImitationFormula", typeof(Formula)));
            this.nextMeasurement = (ReflectionMeasurement)(info.GetValue("NextMeasurement", typeof(ReflectionMeasurement)));
            this.succesFull = info.GetBoolean("SuccesFull");
            // Reads "SuccesFull" and "LastError" under the same spellings that GetObjectData
            // writes; a renamed key would make deserialization throw.
            this.lastError = info.GetString("LastError");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            info.AddValue("ImitationFormula", this.imitationFormula);
            info.AddValue("NextMeasurement", this.nextMeasurement);
            info.AddValue("LastError", this.lastError);
            info.AddValue("SuccesFull", this.succesFull);
        }
    }
}
