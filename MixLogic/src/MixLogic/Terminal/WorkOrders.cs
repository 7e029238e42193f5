/*
 * Searches the account's work orders by number, customer, vehicle make, vehicle model, licence
 * plate and a "created since" window, then renders the matches. `Load` queries the data manager
 * and keeps only records whose fields start with the typed text, ignoring case, collecting them in
 * `_woList`. `Render` then turns that list into JavaScript init code, a tab-separated list of one
 * chosen field, or tab-separated encoded records. `Render` only reads `_woList`, so `Load` must
 * run first.
 */
namespace MixLogic.Terminal {
   using System;
   using System.Text;

   using AppObject;
   using BaseObject;
   using XHTML;

    internal class WorkOrders : AppPage, IUIPage {
       protected override void Load() {
          base.Load();
          IUserData u = ApplicationManagement.ManagerFactory.GetManager();
          string createdsince = this["createdsince"];
          long t=0;
          DateTime currentDate = this.PageState.SessionInformation.GetLocalDateTime;
          // Truncates to midnight of the local day, so every window starts on a day boundary. If
          // it is 14:30 now, "one week" yields midnight seven days before today.
          currentDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
          // An unrecognized value leaves `t` at 0, the tick count of `DateTime.MinValue`, so the
          // query gets no lower creation bound.
          switch (createdsince.ToLower()){
             case "one day":
                t = currentDate.AddDays(-1).Ticks; break;
             case "one week":
                t = currentDate.AddDays(-7).Ticks; break;
             case "two weeks":
                t = currentDate.AddDays(-14).Ticks;break;
             case "one month":
                t = currentDate.AddMonths(-1).Ticks;break;
             case "two months":
                t = currentDate.AddMonths(-2).Ticks; break;
             case "six months":
                t = currentDate.AddMonths(-6).Ticks; break;
             case "one year":
                t = currentDate.AddYears(-1).Ticks; break;
          }
          // The field named by `SearchBox` is sent to the query as empty, so the query is not
          // narrowed on the field being typed into. That field is still filtered by the prefix
          // test below. For example, with `SearchBox` Customer and Customer "Sm", the query gets
          // "" for the customer, and the loop keeps customers starting with "sm".
          string workorderNumber = this["SearchBox"] == "WorkOrderNumber" ? "" : this["workordernumber"];
          string Customer = this["SearchBox"] == "Customer" ? "" : this["Customer"];
          string VehicleMake = this["SearchBox"] == "Make" ? "" : this["Make"];
          string VehicleModel= this["SearchBox"] == "Model" ? "" : this["Model"];
          string LicensePlate = this["SearchBox"] == "LicensePlate" ? "" : this["licenseplate"];
          
          foreach (caldafen.WorkOrder wo in u.FillWorkOrder("", State.SessionInformation.AccountGUID, "", workorderNumber, ""
                                     , VehicleMake, VehicleModel, "", LicensePlate, "", "", t, DateTime.MaxValue.Ticks, "", "", Customer, "", ""))
          {
             // `IndexOf(...) == 0` is a case-insensitive starts-with test. An empty parameter
             // accepts any value of that field.
             if (
                  (wo.Number.ToLower().IndexOf(this["workordernumber"].ToString().ToLower()) == 0 || this["workordernumber"] == "") &&
                  (wo.Customer.ToLower().IndexOf(this["Customer"].ToString().ToLower()) == 0 || this["Customer"] == "") &&
                  (wo.VehicleMake.ToLower().IndexOf(this["Make"].ToString().ToLower()) == 0 || this["Make"] == "") &&
                  (wo.VehicleModel.ToLower().IndexOf(this["Model"].ToString().ToLower()) == 0 || this["Model"] == "") &&
                  (wo.LicensePlate.ToLower().IndexOf(this["licenseplate"].ToString().ToLower()) == 0 || this["licenseplate"] == "")
                )
             {
                this._woList.Add(wo);
             }
          }
          
       }

       public IDocument Render() {
         TextDocument doc = new TextDocument();
         StringBuilder sb = new StringBuilder();
        
         if (this["type"] == "JavaScript")
         {
            foreach (caldafen.WorkOrder wo in this._woList)
            {
               sb.Append("var Results = new Object();\r\n");
               sb.Append(wo.JavaScriptInit("Results"));
            }
         }
         else if (this["type"] == "EcoMixGE")
         {
            foreach (caldafen.WorkOrder wo in this._woList)
            {
               if (sb.Length > 0)
               {
                  sb.Append("\t");
               }
               switch (this["SearchBox"].ToLower())
               {
                  case "workordernumber": sb.Append(wo.Number); break;
                  case "customer": sb.Append(wo.Customer); break;
                  case "make": sb.Append(wo.VehicleMake); break;
                  case "model": sb.Append(wo.VehicleModel); break;
                  case "licenseplate": sb.Append(wo.LicensePlate); break;
               }
            }

         }
         else if (this["type"] == "EcoMix")
         {
             foreach (caldafen.WorkOrder wo in this._woList)
             {
                 if (sb.Length > 0)
                 {
                     sb.Append("\t");
                 }
                 wo.IncludeAllInSerialization();
                 sb.Append(wo.ConvertToZippedUUEncode());
             }
         }
         // This covers every format: any render that produced no text returns the translated "No
         // Matches" instead.
         if (sb.Length == 0)
         {
            sb.Append((string)(Translation.trx)"No Matches");
         }
         doc.Text = sb.ToString();

        return doc;
      }
      readonly caldafen.WorkOrderList _woList = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
    }
  }
