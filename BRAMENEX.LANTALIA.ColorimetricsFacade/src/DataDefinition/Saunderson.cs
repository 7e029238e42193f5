/*
 * Holds four Saunderson correction coefficients that are fixed at construction and exposed only
 * through read-only properties. Serialization writes them under the keys Alpha, K1, K2 and Theta,
 * and the protected constructor reads the same keys back.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Saunderson correction coefficients
    /// </summary>
    [Serializable]
    public class Saunderson : ISerializable
    {
        #region Class members
        private double alpha;
        private double k1;
        private double k2;
        private double theta;
        #endregion

        #region Public properties
        public double Alpha
        {
            get { return alpha; }
        }
        public double K1
        {
            get { return k1; }
        }
        public double K2
        {
            get { return k2; }
        }
        public double Theta
        {
            get { return theta; }
        }
        #endregion

        #region Constructor
        public Saunderson(double alpha, double k1, double k2, double theta)
        {
            this.alpha = alpha;
            this.k1 = k1;
            this.k2 = k2;
            this.theta = theta;
        }
        #endregion
        #region Serialization constructor
        /// <summary>
        /// The keys read here must stay identical to those written in GetObjectData, or data stored
        /// earlier can no longer be read.
        /// </summary>
        protected Saunderson(SerializationInfo info, StreamingContext context)
        {
            alpha = info.GetDouble("Alpha");
            k1 = info.GetDouble("K1");
            k2 = info.GetDouble("K2");
            theta = info.GetDouble("Theta");
        }
        #endregion
        #region ISerializable Members

        /// <summary>
        /// The method is virtual, so a subclass that adds fields can override it, call this version
        /// and then add its own keys.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Alpha", alpha);
            info.AddValue("K1", k1);
            info.AddValue("K2", k2);
            info.AddValue("Theta", theta);
            
        }
        #endregion
    }
}
