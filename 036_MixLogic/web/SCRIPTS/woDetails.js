// woDetails.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function ClearGrids() { $PageAction('ClearGrids', arguments); }
function Mixes() { $OpenPage('Mixes', 'mixes.cli'); }
function Registered() { $PageAction('Registered', arguments); }
function Scheduled() { $PageAction('Scheduled', arguments); }
var WoDetails = window.WoDetails || {};
WoDetails.OnClickNext = function () { $PageAction('WoDetails.OnClickNext', arguments); };
WoDetails.OnClickPrevious = function () { $PageAction('WoDetails.OnClickPrevious', arguments); };
WoDetails.OnCloseWO = function () { $PageAction('WoDetails.OnCloseWO', arguments); };
WoDetails.OnReportWO = function () { $PageAction('WoDetails.OnReportWO', arguments); };
WoDetails.RegisterOnScale = function () { $PageAction('WoDetails.RegisterOnScale', arguments); };
WoDetails.OnRegisterMix = function () { $PageAction('WoDetails.OnRegisterMix', arguments); };
WoDetails.OnSelectMainColorClick = function () { $PageAction('WoDetails.OnSelectMainColorClick', arguments); };
WoDetails.OnSearchRtsClick = function () { $PageAction('WoDetails.OnSearchRtsClick', arguments); };
WoDetails.OnStartMix = function () { $PageAction('WoDetails.OnStartMix', arguments); };
WoDetails.OnResumeMix = function () { $PageAction('WoDetails.OnResumeMix', arguments); };
WoDetails.OnViewMixDetails = function () { $PageAction('WoDetails.OnViewMixDetails', arguments); };
WoDetails.OnResumeRTS = function () { $PageAction('WoDetails.OnResumeRTS', arguments); };
WoDetails.OnSelectColorClick = function () { $PageAction('WoDetails.OnSelectColorClick', arguments); };
WoDetails.OnMixMore = function () { $PageAction('WoDetails.OnMixMore', arguments); };
WoDetails.OnMainColorTabClick = function () { $PageAction('WoDetails.OnMainColorTabClick', arguments); };
WoDetails.OnScheduledTabClick = function () { $PageAction('WoDetails.OnScheduledTabClick', arguments); };
WoDetails.OnMixesTabClick = function () { $PageAction('WoDetails.OnMixesTabClick', arguments); };
WoDetails.OnRegisteredTabClick = function () { $PageAction('WoDetails.OnRegisteredTabClick', arguments); };
WoDetails.LoadDetails = function () { $PageAction('WoDetails.LoadDetails', arguments); };
WoDetails.CurrentTab = 0; WoDetails.WorkOrder = null;
WoDetails.LoadDetails = function (guid) { EvalResponse(HTTP.getImmediate('getwodetailsbyguid.cli?guid=' + EncodeValue(guid))); };
