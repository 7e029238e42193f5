/*
 * Reports how much of a queued mix is left, in the unit the caller chooses. Load fetches the queue
 * items for "queueitemid" and all measures, then points the shared UOM at the measure whose GUID
 * equals "unit". Only when exactly one queue item is found does it compute the remaining volume in
 * the item's own measure and convert it to the chosen unit. The text is a translated label
 * followed by the amount with two decimals and the plural unit name; otherwise it stays empty.
 */
namespace MixLogic.Ajax {
    using System.Web.UI;
    using AppObject;
    using BaseObject;
    using UniversalObject;
    using ao = caldafen;

    class GetMaximumAmount : App.StandardPage, IUIPage {
        string _text = "";

        #region Properties
        protected string ld_queueitemid {
            get {
                return base["queueitemid"];
            }
        }

        protected string ld_unit {
            get {
                return base["unit"];
            }
        }
        #endregion Properties

        protected override void Load() {
            base.Load();
            
            IUserData mgr = ApplicationManagement.ManagerFactory.GetManager();
            
            ao.QueueItemList qlst = mgr.FillQueueItems("", this.ld_queueitemid);
            MeasureList measurelst = mgr.FillMeasures();
            
            // This UOM comes from the active object map and is modified in place below.
            UOM uom = UniversalObject.ObjectMap.ActiveMap.UOM;
            
            foreach (Measure m in measurelst) {
                if (m.GUID == this.ld_unit) {
                    uom.Measure = m;
                    break;
                }
            }
            
            if (qlst.Count == 1) {
                this._text = (string)(global::Translation.trx)"Maximum Amount" + ": ";
                // The chosen measure's name is saved before the UOM takes on the queue item's
                // measure, so that ConvertTo can bring the amount back into the chosen unit.
                string restore = uom.Measure.Name;
                uom.Units = qlst[0].Formula.CurrentVolumeofMix(qlst[0].AmountLeft.Measure).Units;
                    
                uom.Measure.CloneFromObject(qlst[0].AmountLeft.Measure);
                uom.ConvertTo(restore);
                this._text += uom.Units.ToString("F2") + " " + uom.Measure.Plural;
            }
        }

        public XHTML.IDocument Render() {
            return new XHTML.TextDocument
            {
                Text =  this._text
            };
        }
    } //class
} // namespace
