/*
 * Copies every posted variable into a table stored in state under a newly generated GUID, and
 * returns that GUID as the reply text.
 */
using System;
using System.Collections;

using PaintObject;

using AppObject;
using MixLogicData;

namespace MixLogic.Ajax
{
    internal class StorePostData : AppObject.AppPage, AppObject.IUIPage  
    {
        protected string id = string.Empty;

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument() { Text = this.id };
        }
 
        protected override void Load()
        {
            base.Load();
            this.id = Guid.NewGuid().ToString();
            Hashtable h = new Hashtable();

            // Hashtable.Add throws if the same name appears twice in PostVariableNames.
            foreach (string key in this.PageState.PostVariableNames)
            {
                h.Add(key, this[key]);
            }
            this.AddStateObject(this.id, h);
        }


    }
}
