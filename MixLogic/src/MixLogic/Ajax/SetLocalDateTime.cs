/*
 * Records the client's local time, short date pattern and currency symbol in the session. Load
 * converts the posted ticks and, only when that works, sets all three values and stores the
 * session information under the session GUID. Render returns the server's current ticks either
 * way.
 */
using System;
using System.Windows.Forms;

using ao = PaintObject;
using AppObject;
using PaintObject;
using MixLogic.App;

namespace MixLogic.Ajax
{
    internal class SetLocalDateTime : AppObject.AppPage,  AppObject.IUIPage
    {
        protected override void Load()
        {
            base.Load();
            
            string ticks = this["ticks"];
            string shortDatePattern = this["ShortDatePattern"];
            string currencysymbol = this["CurrencySymbol"];
             
            // Any exception, such as non-numeric ticks, leaves the session untouched and is
            // swallowed, so the reply is still the server ticks.
            try
            {
                
                // Convert.ToInt64 gives 0 for null and throws FormatException for text such as
                // "abc".
                long localDateTime = Convert.ToInt64(ticks);
                this.PageState.SessionInformation.LocalDateTimeTicks = localDateTime;
                this.PageState.SessionInformation.LocalShortDatePattern = shortDatePattern;
                this.PageState.SessionInformation.LocalCurrencySymbol = currencysymbol;
  
                this.AddStateObject(this.PageState.SessionInformation.SessionGUID, this.PageState.SessionInformation);
                              
            }
            catch (System.Exception)
            {
            }
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text= DateTime.Now.Ticks.ToString() };
        }
    }
}
