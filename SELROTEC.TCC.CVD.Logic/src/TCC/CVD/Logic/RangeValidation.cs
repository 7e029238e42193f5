namespace SELROTEC.TCC.CVD.Logic
{
    using System;

    /// <summary>
    /// Base class for all combination bound check calculations
    /// </summary>
    public abstract class Bounds
    {
        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public abstract bool InBounds(double value);
    }

    /// <summary>
    /// Base object for range validation
    /// </summary>
    public abstract class BoundsSingle : Bounds
    {
        /// <summary>
        /// Holds the value
        /// </summary>
        private readonly double value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsSingle"/> class
        /// </summary>
        /// <param name="value">The bound value</param>
        protected BoundsSingle(double value)
        {
            // NaN is rejected because every comparison with NaN is false, which would make a bound
            // that never matches.
            if (Double.IsNaN(value))
            {
                throw new ArgumentException("The bound value is not a number", "value");
            }

            this.value = value;
        }

        /// <summary>
        /// Gets the bound value
        /// </summary>
        public double Value
        {
            get { return this.value; }
        }
    }

    /// <summary>
    /// Base object for range validation between min and max (inclusive or exclusive)
    /// </summary>
    public abstract class BoundsMinMax : Bounds
    {
        /// <summary>
        /// Holds the minimum value
        /// </summary>
        private readonly double min;

        /// <summary>
        /// Holds the maximum value
        /// </summary>
        private readonly double max;

        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsMinMax"/> class
        /// </summary>
        /// <param name="min">The min value</param>
        /// <param name="max">The max value</param>
        protected BoundsMinMax(double min, double max)
        {
            // Min and max are not checked against each other; if min is greater than max, an
            // exclusive range can never match.
            if (Double.IsNaN(min))
            {
                throw new ArgumentException("The min value is not a number", "min");
            }

            if (Double.IsNaN(max))
            {
                throw new ArgumentException("The max value is not a number", "max");
            }

            this.min = min;
            this.max = max;
        }

        /// <summary>
        /// Gets the minimum value
        /// </summary>
        public double Min
        {
            get { return this.min; }
        }

        /// <summary>
        /// Gets the maximum value
        /// </summary>
        public double Max
        {
            get { return this.max; }
        }
    }

    /// <summary>
    /// Validates type is equal to a value
    /// </summary>
    public class BoundsValidatorTypeIsEqual : BoundsSingle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeIsEqual"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeIsEqual(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            // An exact double equality is used, with no tolerance.
            return value == Value;
        }
    }

    /// <summary>
    /// Validates type is not equal to a value
    /// </summary>
    public class BoundsValidatorTypeIsNotEqual : BoundsValidatorTypeIsEqual
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeIsNotEqual"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeIsNotEqual(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            // This is the negation of the equality test, so a NaN input counts as in bounds here.
            return !base.InBounds(value);
        }
    }

    /// <summary>
    /// Validates type is less than value
    /// </summary>
    public class BoundsValidatorTypeLessThan : BoundsSingle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeLessThan"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeLessThan(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            // A NaN input returns false, as it does for every ordered comparison in these
            // validators.
            return (value < Value);
        }
    }

    /// <summary>
    /// Validates type is less than or equal to value
    /// </summary>
    public class BoundsValidatorTypeLessThanEqual : BoundsSingle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeLessThanEqual"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeLessThanEqual(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            return (value <= Value);
        }
    }
    
    /// <summary>
    /// Validates type is more than a value
    /// </summary>
    public class BoundsValidatorTypeMoreThan : BoundsSingle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeMoreThan"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeMoreThan(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            return (value > Value);
        }
    }

    /// <summary>
    /// Validates type is more than equal to a value
    /// </summary>
    public class BoundsValidatorTypeMoreThanEqual : BoundsSingle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundsValidatorTypeMoreThanEqual"/> class
        /// </summary>
        /// <param name="value">Validation value</param>
        public BoundsValidatorTypeMoreThanEqual(double value)
            : base(value)
        {
        }

        /// <summary>
        /// Verify the value is in bounds
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>True if the value is in bounds</returns>
        public override bool InBounds(double value)
        {
            return (value >= Value);
        }
    }
}
