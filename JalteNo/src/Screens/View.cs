/*
 * Numeric identifiers for the program's screens and for a few navigation results, grouped into
 * ranges by area. The menu and universal dialogs lie below 10, login and the main menu in the
 * teens, and brand and queue selection in the twenties. Color, ratio and mix search run from 30 to
 * 54, work orders from 60, and mixing and error screens from 97 to 131. Every value is set
 * explicitly, so adding or reordering members does not shift existing numbers.
 */
using System.Collections.Generic;
using System.IO.Ports;
using JalteNo.Screens;

namespace JalteNo.Screens
{
    public enum View
    {
        /// <summary>
        /// Being zero, this is also the value of any View field left unassigned.
        /// </summary>
        NoWhere = 0,

        //menu
        Backup = 1, //a
        Exit = 4, //a

        //universal
        StandardAlert = 5, //a
        StandardConfirm = 6, //a
        YesNoConfirm = 7,

        //intro
        Startup = 10,
        Login = 11, //a
        Password = 12, //a
        PasswordRejection  = 13, //a
        MainMenu = 14,
        Logout = 15, //a
        EndScaleSession = 16,
        QueueList = 17,


        //brands
        BrandSelector = 20, //a
        QueueSelector = 21, //a


        //color sensitive
        ColorSearch = 30,
        ColorSelectTab = 31,
        ColorCriteria = 32,
        ColorResult = 33,
        ColorSelectProduct = 34,
        ColorRelatedResult = 35,
        ColorVariant = 36,
        ColorOption = 37,
        ColorInformation = 38,
        ColorSetAmount = 39,
        ColorVariantDocumentation=40,


        RatioSearch = 45,
        RatioSelectProduct = 46,
        RatioSetAmount = 47,

        //calculation set
        MixSearch = 50,
        MixSelect = 51,
        MixCriteria = 52,
        MixAction = 53,
        MixAmount = 54,

        //work order lists
        WorkOrderSearch = 60,
        WorkOrderList = 61,

        WorkOrderSelectView = 63,
        WorkOrderDetailMainColor = 64,
        WorkOrderDetailScheduled = 65,
        WorkOrderDetailMixes = 66,
        WorkOrderDetailRegistered = 67,
        WorkOrderDetailMainColorAction = 68,
        WorkOrderDetailScheduledAction = 69,
        WorkOrderDetailMixesAction = 70,
        WorkOrderDetailRegisteredAction = 71,

        
        //Errors for WO mix in queueclosed
        TonerStockWarning = 97,

        //Added for WO mix in Queue closed
        QueueMix = 98,

        
        //multi products
        ProductLine = 99,

        SpecifyBilling = 100,
        MixPassword = 101,
        ClearScale = 102,

        PlaceEmptyContainer = 103,
        PlaceExistingContainer = 104,
        TintMix = 105,
        BusinessRules = 106,
        MixInProgress = 107,
        TonerList = 108,
        TintList = 109,
        SplitMix = 110,
        MixRTSPlaceExistinContainer = 111,
        MixRTSSplitMix = 112,

        
        MixDetails = 115,

        SelectToner = 116,
        OpenCan = 117,
        ConfirmOpenCan = 118,
        OpenNewOrExistingCan = 119,
        HandleOverPour = 120,
        HandleUnderPour = 121,
        TinRemoved = 122,
        CancelMix = 123,
        ConfirmRecalculation = 124,

        //Error and Information Screens
        WeightDoesNotMatch = 125,
        StockNumberRemoved = 126,
        WorkOrdersRemoved = 127,
        RegClearScreen = 130,
        Registration = 131,

        /// <summary>
        /// Confirm outcomes and can choices sit at 9000 and up, clear of the screen numbers.
        /// </summary>
        Confirmed = 9000,
        Declined = 9001,

        Response_UseExistingCan = 9002,
        Response_OpenNewCan = 9003,
        
        /// <summary>
        /// Workflow entry points form their own range starting at 9100.
        /// </summary>
        WorkflowMixRTS = 9100,
        WorkflowResumeMix =9101,
        WorkflowStartMix =9102,

        //debug
        Test = 10001
    }


}
