/*
 * Declares an internal contract returning work order mix statuses by work order GUID.
 */
using System.Collections.Generic;
using MixLogic.MixLabels;

namespace MixLogic
{
    //all database calls
    internal interface IUserData_Database
    {
        List<WorkOrderMixStatus> GetWorkOrderMixStatus(string workorderguid);
    }
}
