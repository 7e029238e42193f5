using System;

using AppObject;
using caldafen;
using XHTML;


namespace MixLogic.Ajax
{
    /// <summary>
    /// This page saves the order of the mixes in the mixing queue.
    /// </summary>
    class MixQueueOrder : AppPage, AppObject.IUIPage
    {
        protected override void Load()
        {
            base.Load();

            IUserData um = ApplicationManagement.ManagerFactory.GetManager();

            // get all of the mixes and the index it is to be in and save them
            string[] MixList = this["order"].Split(',');
            for (int j = 0; j < MixList.Length; j++)
            {
                if (MixList[j].Length > 0)
                {
                    QueueItemList qil = um.FillQueueItems("", MixList[j]);
                    if (qil.Count == 1)
                    {
                        um.AddAllReferences(qil[0]);
                        qil[0].ListOrder = j.ToString();
                        um.SaveQueueItems(qil);
                    }
                }
            }

        }

        public XHTML.IDocument Render()
        {
            TextDocument td = new TextDocument();

            return td;
        }

    }
}
