/*
 * Holds one named component of a mixture together with its concentration. GetObjectData writes
 * them under the keys "Name" and "Concentration", and the protected deserialization constructor
 * reads those keys back. Equality compares the name exactly and the concentration within 1e-14,
 * and the == and != operators route through Equals after handling null. Both constructors are
 * protected, so instances come only from derived types or from deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    [Serializable]
    public class MixingComponent : ISerializable
    {
        private string name;
        private double concentration;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double Concentration
        {
            get { return concentration; }
            set { concentration = value; }
        }

        protected MixingComponent()
        { }

        protected MixingComponent(SerializationInfo info, StreamingContext context)
        { 
            name = info.GetString("Name");
            concentration = info.GetDouble("Concentration");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        { 
        
            info.AddValue("Name", Name);
            info.AddValue("Concentration", Concentration);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            if (obj == null)
                return false;
            MixingComponent comp = obj as MixingComponent;
            if (comp == null)
                return false;

            // Names must match exactly, with an ordinal comparison in which null equals null.
            // Concentrations 0.25 and 0.25 + 1e-15 count as equal, while 0.25 and 0.2500001 do
            // not.
            return Name == comp.Name &&
                Math.Abs(Concentration - comp.Concentration) < 0.00000000000001;
         
        }

        public override int GetHashCode()
        {
            // Concentrations are compared within a tolerance, so only the name takes part here.
            return Name == null ? 0 : Name.GetHashCode();
        }

        public static bool operator ==(MixingComponent component1, MixingComponent component2)
        { 
            if(object.ReferenceEquals(component1, component2))
                return true;
            // This line is reached only when the references differ, so a null left operand means
            // the right one is not null.
            if ((object)component1 == null)
                return false;
            return component1.Equals(component2); 
        }

        public static bool operator !=(MixingComponent component1, MixingComponent component2)
        {
            return !(component1 == component2);
        }
    }
}
