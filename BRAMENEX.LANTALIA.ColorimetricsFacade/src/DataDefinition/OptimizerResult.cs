/*
 * Abstract base for optimizer outcomes, holding a success flag and an error code that both stay
 * writable after construction. Equals, GetHashCode and the operators treat two results as equal
 * when both the flag and the code match. CompareTo orders by error code first and by flag second.
 * The serialization constructor reads the keys "successful" and "errorCode" that GetObjectData
 * writes, and assigns them through the public setters.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition{
    [Serializable]
    public abstract class OptimizerResult : ISerializable,IComparable
    {
        private string errorCode;
        private bool successful;

        protected OptimizerResult(bool success, string code)
        {
            this.successful = success;
            this.errorCode = code;
        }

        protected OptimizerResult(SerializationInfo info, StreamingContext context)
        {
            this.Successful = info.GetBoolean("successful");
            this.ErrorCode = info.GetString("errorCode");
        }

		public string ErrorCode
		{
			get { return errorCode; }
		    set {  errorCode = value; }
		}

		public bool Successful
		{
			get { return successful; }
            set {  successful = value; }
		}

        int IComparable.CompareTo(object obj)
        {
            // Any argument that is not an OptimizerResult becomes null here, and so the comparison
            // returns -1.
            return this.CompareTo(obj as OptimizerResult);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            OptimizerResult other = obj as OptimizerResult;
            if ((object)other == null)
                return false;

            return successful == other.successful &&
                errorCode == other.errorCode;
        }

        public override int GetHashCode()
        {
            return this.successful.GetHashCode() ^ (this.errorCode == null ? 0 : this.errorCode.GetHashCode());
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("successful", this.successful);
            info.AddValue("errorCode", this.errorCode);
        }

        public static bool operator ==(OptimizerResult or1, OptimizerResult or2)
        {

            if (ReferenceEquals(or1, or2))
                return true;
            if ((object)or1 == null) //we don't want to do an == comparison, because then we would be doing recursion!!!
                return false;
            return or1.Equals(or2);
        }

        public static bool operator !=(OptimizerResult or1, OptimizerResult or2)
        {
            return !(or1 == or2);
        }

        public int CompareTo(OptimizerResult other)
        {
            if (ReferenceEquals(other, this))
                return 0;
            // A null argument returns -1, so null sorts after every result.
            if ((object)other == null)
                return -1;

            // string.Compare uses the current culture and ranks null below any string. When the
            // codes are equal, false sorts before true. For example, ("E1", true) precedes ("E2",
            // false), and ("E1", false) precedes ("E1", true).
            int result = string.Compare(this.errorCode, other.ErrorCode);
            if (result == 0)
                result = this.successful.CompareTo(other.Successful);
            
            return result;
        }
    }
}
