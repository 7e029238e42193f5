/*
 * Loads the mix records for one work order and returns them as plain text in one of two formats.
 * `Load` picks which record set to fetch from the `Action` parameter, and `Render` then serializes
 * `_woMixes` according to the `type` parameter. `Render` reads only what `Load` stored, so `Load`
 * must run first.
 */
namespace MixLogic.Terminal {
   using System;
   using System.Text;

   using AppObject;
   using BaseObject;
   using XHTML;

    internal class WorkOrderMixes : AppPage, IUIPage{
       protected override void Load() {
         base.Load();

         IUserData u = ApplicationManagement.ManagerFactory.GetManager();
         string workorderGUID = this["GUID"];
         // If `Action` is none of the three values, no fetch happens and `_woMixes` keeps the list
         // it was initialized with.
         if (this["Action"] == "Mixes"){
            this._woMixes=u.FillMixHistoryByWorkOrder(State.SessionInformation.AccountGUID, workorderGUID, "");
         }
         else if (this["Action"] == "Scheduled")
         {
           this._woMixes = u.FillScheduledMixesByWorkOrder(State.SessionInformation.AccountGUID, workorderGUID, "");
         }
         else if (this["Action"] == "Registered")
         {
            this._woMixes = u.FillRegisteredMixesByWorkOrder(State.SessionInformation.AccountGUID, workorderGUID, "");
         }
        }

      public IDocument Render() {
         TextDocument doc = new TextDocument();
         StringBuilder sb = new StringBuilder();

        
              if (this["type"] == "JavaScript")
              {
                 foreach (caldafen.QueueItem woq in this._woMixes)
                  {
                    // `Results` is redeclared before each item's init script. With two items, the
                    // text holds two declarations, each followed by that item's assignments.
                    sb.Append("var Results = new Object();\r\n");
                    sb.Append(woq.JavaScriptInit("Results"));
                  }
              }
              else if (this["type"] == "EcoMix")
              {
                 // Only the EcoMix format reports "No Matches"; the JavaScript format with no
                 // items returns empty text.
                 if (this._woMixes.Count == 0)
                  {
                     sb.Append("No Matches");
                  }
                 else
                  {
                     foreach (caldafen.QueueItem woq in this._woMixes)
                     {
                        // A tab goes in only once something has been written, so items are
                        // separated by tabs with none before the first.
                        if (sb.Length > 0)
                        {
                           sb.Append("\t");
                        }
                        // Called on each item right before it is encoded.
                        woq.IncludeAllInSerialization();
                        sb.Append(woq.ConvertToZippedUUEncode());
                     }
                  }

              }
          
         doc.Text = sb.ToString();

         return doc;
      }
      caldafen.QueueItemList _woMixes = caldafen.ObjectMap.ActiveMap.ListQueueItem;
    }
  }
