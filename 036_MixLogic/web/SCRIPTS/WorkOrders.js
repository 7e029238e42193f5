// WorkOrders.js - the WorkOrders object the page and its Ajax answers call; each action posts the page.
var WorkOrders = window.WorkOrders || {};
WorkOrders.OnViewDetailsClick = function () { $PageAction('WorkOrders.OnViewDetailsClick', arguments); };
WorkOrders.OnCreateNewWorkOrderClick = function () { $PageAction('WorkOrders.OnCreateNewWorkOrderClick', arguments); };
WorkOrders.OnViewWorkOrderReportClick = function () { $PageAction('WorkOrders.OnViewWorkOrderReportClick', arguments); };
WorkOrders.OnEditWorkOrderClick = function () { $PageAction('WorkOrders.OnEditWorkOrderClick', arguments); };
WorkOrders.BasicGuidedSearch = { BuildCriteriaAsObject: function () { return $PageFields(); } };
function OnSearchOpenWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { status: 'open' })); }
function OnSearchClosedWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { status: 'closed' })); }
function OnSearchAllWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { status: 'all' })); }
