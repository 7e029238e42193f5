using System;
using System.Web;
using AppObject;
using XHTML;
using UniversalObject;
using UniversalManagement;
using Translation;
using js;

namespace ValtaDex.Ajax
{
	// summary	<para>
  //	Return the first message for the workstation that was checking
  // and delete it, because it is transferred
  // </para>
  public class CheckMessages : AppPage, IUIPage
	{
   
    // summary	<para>
    //	Get WorkStationGUID for the repeated currently information
    //  </para>
    private string LdWorkstationGuid
    {
      get { return PageState.SessionInformation.WorkStationGUID; }
    }


    // summary	<para>
    //	Get UserGUID for the repeated currently information
    //  </para>
    private string LdUserGuid
    {
      get { return this.PageState.SessionInformation.UserGUID; }
    }



    // summary	<para>
    //	Get AccountGUID for the repeated currently information
    //  </para>
    private string LdAccountGuid
    {
      get { return this.PageState.SessionInformation.AccountGUID; }
    }

    private UniversalObject.Message _message;

    protected override void Load()
    {
      base.Load();

      
      if (this.LdAccountGuid != "")
      {
        IUniversalManager myManager = Manager.CreateManager();

        MessageList fndMessages = myManager.FillMessages(this.LdAccountGuid, "");
        foreach (UniversalObject.Message msg in fndMessages)
        {
          if (this.strcmp(msg.UserGUID, this.LdUserGuid) && this.strcmp(msg.WorkStationGUID, this.LdWorkstationGuid))
          {
            this._message = msg;
            msg.Deleted = true;
            myManager.DeleteMessages(msg);
            break;
          }
        }
      }
    }

    // summary	<para>
    //	Method for rendering the Ajax-HTML.
    //  </para>
    public IDocument Render()
    {
      TextDocument mImg = new TextDocument { Text = "var msg = null;"};

      if (_message != null)
      {
        mImg.Text = "var msg = new Object();\r\n";
        mImg.Text += "msg.Title = '" + (string)(JString)_message.MessageTitle + "';\r\n";
        mImg.Text += "msg.Text = '" + (string)(JString)_message.MessageText + "';\r\n";
        mImg.Text += "msg.Action = '" + (string)(JString)_message.Action + "';\r\n";
      }

      return mImg;
    }
	}
}
