/*
 * Builds a short script that tells the client which mix amount, unit and amount type to preselect.
 * Load starts from the user's saved preferences. When a split queue item GUID is posted and
 * exactly one queue item matches it, Load switches to that item's measure, forces the color-only
 * type, sets the amount to zero and records the remaining units. Render then writes three
 * JavaScript variable assignments from those fields, and the remaining amount is not among them.
 */
using System;  
using System.Text;
using UniversalObject;
using ao = caldafen;
using AppObject;

namespace MixLogic.Ajax
{
    internal class DefaultMixAmount : MixLogic.App.StandardPage, AppObject.IUIPage 
    {
        /// <summary>
        /// Starting values; Load always replaces the units and the amount type from user settings,
        /// and replaces the amount only when the stored default is large enough.
        /// </summary>
        private string _mixAmount = "1.0";
        private string _mixUnits = "Gallon";
        private string _mixAmountType = "Color Only";

        private string _maxAmount = "0.0";

             
        protected string ld_splitqueueitemguid
        {
            get { return this["splitqueueitemguid"]; }
        }
   
     
        protected override void Load()
        {
             base.Load();

            // Default mix units
            _mixUnits = User.Settings.MixUnitOfMeasure.GUID;

            _mixAmountType = User.Settings.ColorOnlyAmountPreference ? "coloronly" : "readytospray";

            // Only amounts above 0.09 replace the default, so a stored 0 or 0.05 keeps "1.0",
            // while 2.5 becomes "2.5" through the one-decimal format.
            if (User.Settings.DefaultMixAmount > 0.09)
            _mixAmount = User.Settings.DefaultMixAmount.ToString("F1"); 


             if (ld_splitqueueitemguid != "")
             {
                 IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
                 ao.QueueItemList item = m_Manager.FillQueueItems("", ld_splitqueueitemguid);
                 MeasureList list = m_Manager.FillMeasures();
                 if (item.Count == 1)
                 {
                     foreach (Measure m in list)
                     {
                         // The item's remaining-amount measure is matched to the measure list by
                         // case-insensitive name so that the list entry's GUID is used; if no name
                         // matches, the user's default unit stays.
                         if (string.Compare(m.Name, item[0].AmountLeft.Measure.Name, true) == 0)
                         {
                             _mixUnits = m.GUID;
                             break;
                         }
                     }
                     _mixAmountType = "coloronly";
                     _mixAmount = "0.00";
                     _maxAmount = item[0].AmountLeft.Units.ToString("F2");
                 }

             }

        }


        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();
            StringBuilder scripts = new StringBuilder();
          
            scripts.Append("var defaultMixAmount = '" + _mixAmount + "';\r\n");
            // The unit and the amount type are stripped of spaces and lowercased before being
            // quoted into the script.
            scripts.Append("var defaultMixUnit = '" + _mixUnits.Replace(" ", "").ToLower() + "';\r\n");
            scripts.Append("var defaultMixAmountType = '" + _mixAmountType.Replace(" ", "").ToLower() + "';\r\n"); 


            td.Text = scripts.ToString();
            return td;
        }
    }
}
