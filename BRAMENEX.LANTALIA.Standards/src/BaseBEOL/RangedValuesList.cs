/*
 * Keeps business entities whose elements must form an evenly spaced range of offset, step and
 * count. Values arrive through Add, or through BeginAdd, derived AddRangedValue calls and EndAdd,
 * and Insert only accepts the next expected element. The shared range field is set by BeginAdd or
 * InitRange and cleared by Clear. ValidateRange checks the field, and the owner's CanSave event
 * runs that check.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards.BaseBEOL {
    public abstract class RangedValuesList : BusinessEntityObjectList {

        /// <summary>
        /// Stays null until BeginAdd or InitRange sets it; Insert, EndAdd and the validation all
        /// read it.
        /// </summary>
        private TRange range = null;

        protected RangedValuesList(BusinessEntityObject owner) : base(owner) {
            // Hooks into the owner's CanSave event, so saving the owner runs the count check on
            // this list.
            owner.dataObject.CanSave += new CancelEventHandler(CanSave);
        }

        protected RangedValuesList(BusinessEntityObject owner, System.Collections.ArrayList rangedValues) : base(owner, rangedValues) {
            if (this.Ranged()) {
                this.InitRange();
                // SortableColumn and RangedValuesList should not be combined
                this.SetStyle(ListStyle.Sortable, false);
            }
            owner.dataObject.CanSave += new CancelEventHandler(CanSave);
        }

        protected RangedValuesList() : base(null) {
        }

        protected RangedValuesList(TRange range) : base(null) {	
            if (range == null)
                this.RangeError("No range is specified.");

            this.range = range;
        }

        protected RangedValuesList(TRange range, double[] values) : base(null) {
            this.Add(range,values);
        }

        protected virtual void RangeError(string msg) {
            throw new RangeException(owner.PathByID(), msg);
        }

        /// <summary>
        /// Replaces the contents: clears, opens the range, feeds value i at element Offset + i*Step
        /// through AddRangedValue, then has EndAdd check the count. Offset 400, step 10 and three
        /// values give elements 400, 410 and 420. A length mismatch raises RangeError before
        /// anything is cleared.
        /// </summary>
        public void Add(TRange range, double[] values) {
            if (range == null)
                this.RangeError("No range is specified.");

            if (values == null || range.Count != values.Length) {
                this.RangeError("Values do not match the range.");
            }

            this.Clear();
            this.BeginAdd(range);

            int i = 0, w = range.Offset;
            while (i < values.Length) {
                this.AddRangedValue(w, new double[]{values[i]});
                ++i; w+=range.Step;
            }

            this.EndAdd();
        }

        /// <summary>
        /// In a ranged list each new item must carry the next element of the range, Offset + Step *
        /// current count. With offset 400, step 10 and two items present, only element 420 is
        /// accepted. The index argument does not change which element is expected.
        /// </summary>
        protected override void Insert(int index, BusinessEntityObject beObject) {
            if (!this.Ranged()) {
                base.Insert(index,beObject);
                return;
            }

            if (this.range == null) {
                this.RangeError("Attempting to add a value without calling BeginAdd.");
            }

            // Don't add more values than allowed by range
            if (this.range.Count < this.dataObjects.Count) {
                this.RangeError("More values exists than are allowed by range.");
            }

            if (this.range.Count == this.dataObjects.Count) {
                this.RangeError("Attempting to add a value to an allready full range.");
            }

            int wave = this.range.Offset+this.range.Step*this.dataObjects.Count;
            if (!(beObject is IRangedValue))
                this.RangeError("Expected IRangedValue interface.");

            if (((IRangedValue)beObject).Element != wave) {
                this.RangeError(string.Format("Values must be added in the order of the range. Expected {0} but {1} was attempted to be added.",wave,((IRangedValue)beObject).Element));
            }

            this.InternalInsert(index, beObject);
        }

        protected abstract bool Ranged();

        protected abstract void AddRangedValue(int element, params double[] values);

        /// <summary>
        /// Only an empty ranged list may start an add, so call Clear first to refill one.
        /// </summary>
        public void BeginAdd(TRange range) {
            if (!Ranged()) {
                this.RangeError("Can't add ranged values to an unranged list.");
            }
            if (range == null) {
                this.RangeError("Can't start adding values if no range is specified.");
            }
            if (this.dataObjects.Count > 0) {
                this.RangeError("Can't start adding values when there are allready values available. Call Clear to clear the list.");
            }
            this.range = range;
        }

        /// <summary>
        /// Confirms that exactly range.Count values arrived since BeginAdd; fewer raises a range
        /// error.
        /// </summary>
        public void EndAdd() {
            if (this.range == null) {
                this.RangeError("EndAdd called while no range is specified.");
            }
            if (this.range.Count != this.dataObjects.Count) {
                this.RangeError(string.Format("Only {0} values added while {1} were expected.",this.dataObjects.Count, this.range.Count));
            }
        }

        // CanSave is not just necessary if ranged, so is not used here to define a validation
        // based on if ranged or not
        protected internal virtual void CanSave(object sender, CancelEventArgs e) {
            // Only the count is compared here; the element-by-element walk is left to
            // ValidateRange(true).
            if (Ranged() && this.Count > 0) {
                ValidateRange(false);
            }
        }

        protected override void InternalRemove(BusinessEntityObject beObject) {
            if (Ranged()) {
                throw new InvalidOperationException("Removal of ranged values is not allowed.");
            }
            base.InternalRemove(beObject);
        }
        /// <summary>
        /// Removes from the last item backwards so the index stays valid as the count shrinks, then
        /// drops the range so the next BeginAdd starts fresh.
        /// </summary>
        public override void Clear() {
            while(dataObjects.Count>0) {
                Remove((BusinessEntityObject)this[dataObjects.Count-1]);
            }
            // @HACK: While the BusinessObjectList is no longer master
            // allow for clearing ranged object list, we dispose of it's range (if used)
            range = null;
        }

        /// <summary>
        /// Rebuilds the range from the items present: offset from the first element, step from the
        /// gap to the second, count from the list size. Elements 400, 410, 420 give offset 400,
        /// step 10, count 3. Only two elements are read, so a deep ValidateRange is what confirms
        /// the rest; a single item gets step 1.
        /// </summary>
        protected internal void InitRange() {
            if (Count <= 0) {
                range = null;
                return;
            }
            if (!(this[0] is IRangedValue))
                this.RangeError("Expected IRangedValue interface.");

            if (Count==1) {
                range = new TRange(((IRangedValue)this[0]).Element,1,1);
                return;
            }

            int offset = ((IRangedValue)this[0]).Element;
            int step = ((IRangedValue)this[1]).Element-offset;

            range = new TRange(offset,step,this.Count);
        }

        /// <summary>
        /// An empty list passes unless a range is still set; otherwise the range must exist and
        /// match the count, and with deapCheck each element i must equal Offset + i*Step.
        /// </summary>
        protected void ValidateRange(bool deapCheck) {
            // @HACK: (IMPORTANT!) When Empty, skip check 
            // as the list can easily become empty durring processing values
            if (Count<=0) {
                if (this.range != null) {
                    RangeError(string.Format("Number of values {0} doesn't correspond with the range {1}.",Count,range.ToString()));
                }
            }
            else {
                if (range == null)
                    RangeError("No Range set while values exist");
                if (Count != range.Count) {
                    RangeError(string.Format("Number of values {0} doesn't correspond with the range {1}.",Count,range.ToString()));
                }
                if (deapCheck == true) {
                    if (!(this[0] is IRangedValue))
                        this.RangeError("Expected IRangedValue interface.");

                    int element = range.Offset;
                    for (int i = 0; i < range.Count; i++) {
                        if (((IRangedValue)this[i]).Element != element) {
                            RangeError(string.Format("Element #{0} doesn't correspond with the range {1}.",i,range.ToString()));
                        }
                        element += range.Step;
                    }
                }
            }
        }
        public void ValidateRange() {
            ValidateRange(true);
        }

        /// <summary>
        /// Returns null while the count differs from the range, for example between BeginAdd and
        /// EndAdd with two of three values added.
        /// </summary>
        public TRange Range {
            get {
                // @HACK: Don't return is the range doesn't correspond
                // with the actual list (can happen durring save).
                if (range != null && range.Count != this.dataObjects.Count)
                    return null;
                return range;
            }
        }
    }
}
