/*
 * Declares a screen class that adds no members to ScreenBase.
 */
using JalteNo;
using JalteNo.Controls;
using System.Windows.Forms;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailRegistered : ScreenBase
    {
        
    }
}
