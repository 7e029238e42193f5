// woSummaryGrid.js - the SummaryGrid object the page and its Ajax answers call; each action posts the page.
var SummaryGrid = window.SummaryGrid || {};
SummaryGrid.Clear = function () { $PageAction('SummaryGrid.Clear', arguments); };
SummaryGrid.Load = function () { $PageAction('SummaryGrid.Load', arguments); };
SummaryGrid.Load = function (results) { var g = window.MasterGridSummaryGrid_Grid || window.SummaryGrid_Grid; if (!g) return; g.ClearRows(); for (var i = 0; results && i < results.length; i++) g.AddRow(results[i].GUID || i, [results[i].Number || '', results[i].Description || '']); g.RebuildRows(); };
SummaryGrid.Clear = function () { SummaryGrid.Load([]); };
