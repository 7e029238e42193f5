using System;
using System.Collections.Generic;

using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.TCC.Engines.Rendering.UI {
    /// <summary>
    /// Comparer class for paint items.
    /// </summary>
    public class PaintItemComparer : IComparer<PaintItem> {

        /// <summary>
        /// Various characteristics that can be compared on a paint item.
        /// </summary>
        public enum Characteristic {

            /// <summary>
            /// The paint item's group.
            /// </summary>
            ItemGroup ,

            /// <summary>
            /// The paint item's color type.
            /// </summary>
            ColorType ,

            /// <summary>
            /// The paint item's lightness in LCh(uv).
            /// </summary>
            Lightness ,

            /// <summary>
            /// The paint item's chroma in LCh(uv).
            /// </summary>
            Chroma ,

            /// <summary>
            /// The paint item's hue in LCh(uv).
            /// </summary>
            Hue
        }

        /// <summary>
        /// Definition of a single way of comparison.
        /// </summary>
        public struct Comparison {

            /// <summary>
            /// The kind of characteristic to be compared.
            /// </summary>
            public Characteristic Kind;

            /// <summary>
            /// If set to <see cref="true"/>, the order should be descending.
            /// </summary>
            public bool Descending;

            /// <summary>
            /// Constructs a new instance of this struct.
            /// </summary>
            /// <param name="kind">The kind of characteristic to be compared.</param>
            /// <param name="descending">If set to <see cref="true"/>, the order should be descending.</param>
            public Comparison(Characteristic kind , bool descending) {
                Kind = kind;
                Descending = descending;
            }
        }

        private Scene scene;
        private bool face;
        private List<Comparison> comparisons;

        /// <summary>
        /// Constructs a new comparer of paint items.
        /// </summary>
        /// <param name="scene">The scene in which the measurements must be taken into account.</param>
        /// <param name="face">If set to <see cref="true"/>, facial measurements are compared; otherwise flop measurements are compared.</param>
        /// <param name="comparisons"><see cref="IEnumerable{Comparison}"/> specifying the various comparison definitions.</param>
        public PaintItemComparer(Scene scene , bool face , IEnumerable<Comparison> comparisons) {
            if (scene == null) {
                throw new ArgumentNullException("scene");
            }

            if (comparisons == null) {
                throw new ArgumentNullException("comparisons");
            }

            this.scene = scene;
            this.face = face;
            // The criteria are copied into a new list, so changes the caller makes to its
            // collection later do not affect this comparer. The first entry takes priority and
            // later ones only break ties.
            this.comparisons = new List<Comparison>(comparisons);

            // An empty list is rejected here, after the copy, because a comparer with no criteria
            // would find every pair of items equal.
            if (this.comparisons.Count == 0) {
                throw new ArgumentException("No comparisons specified" , "comparisons");
            }
        }

        /// <summary>
        /// Compares two paint items.
        /// </summary>
        /// <param name="x">First paint item.</param>
        /// <param name="y">Second paint item.</param>
        /// <returns><b>-1</b> if <paramref name="x">x</paramref> should come before <paramref name="y">y</paramref> in a sorted view ,
        /// <b>0</b> if the items are equivalent with respect to the current comparison and
        /// <b>1</b> if <paramref name="x">x</paramref> shoudl come after <paramref name="y">y</paramref> in a sorted view.</returns>
        public int Compare(PaintItem x , PaintItem y) {
            // Null items cause an exception instead of being placed first or last, so the list
            // being sorted must not contain nulls.
            if (x == null) {
                throw new ArgumentNullException("x");
            }

            if (y == null) {
                throw new ArgumentNullException("y");
            }

            LCh LChx = null;
            LCh LChy = null;

            foreach (Comparison comparison in comparisons) {
                int result = 0;

                switch (comparison.Kind) {
                    case Characteristic.ItemGroup:
                        result = x.Group.CompareTo(y.Group);
                        break;
                    case Characteristic.ColorType:
                        result = x.ColorType.CompareTo(y.ColorType);
                        break;
                    case Characteristic.Lightness:
                    case Characteristic.Chroma:
                    case Characteristic.Hue:

                        // Unmeasured items go after measured ones whatever the criterion's
                        // Descending flag, because these returns skip the negation at the end of
                        // the loop.
                        if (x.Measurement == null) {
                            if (y.Measurement == null) {
                                // When neither item is measured, their Type decides the order,
                                // reversed, and also ignores Descending. Equal types fall through
                                // to the next criterion.
                                if (x.Type != y.Type) {
                                    return -x.Type.CompareTo(y.Type);
                                }

                                continue;
                            }
                            else {
                                return 1;
                            }
                        }
                        else if (y.Measurement == null) {
                            return -1;
                        }

                        // LCh values are worked out at most once per call and shared by every
                        // lightness, chroma or hue criterion. Both are set together, so checking
                        // one is enough.
                        if (LChx == null) {
                            // The face flag chooses which angle's measurement is turned into LCh
                            // under the comparer's scene.
                            LChx = x.Measurement.GetLCh(face ? x.Measurement.Face : x.Measurement.Flop , scene);
                            LChy = y.Measurement.GetLCh(face ? y.Measurement.Face : y.Measurement.Flop , scene);
                        }

                        switch (comparison.Kind) {
                            case Characteristic.Lightness:
                                result = LChx.L.CompareTo(LChy.L);
                                break;

                            case Characteristic.Chroma:
                                result = LChx.C.CompareTo(LChy.C);
                                break;

                            case Characteristic.Hue:
                                // Hue is compared as a plain number, with no wrap-around, so hues
                                // just either side of the zero point end up at opposite ends of
                                // the order.
                                result = LChx.h.CompareTo(LChy.h);
                                break;
                        }
                        break;
                    default:
                        throw new NotImplementedException(comparison.Kind.ToString());
                }

                if (result != 0) {
                    // Descending is applied only here, by negating the criterion's result. For
                    // example, a lightness result of 1 becomes -1, so the lighter item sorts
                    // first.
                    return comparison.Descending ? -result : result;
                }
            }

            // Items that tie on every criterion count as equal. The caller's sort decides their
            // final order.
            return 0;
        }
    }
}
