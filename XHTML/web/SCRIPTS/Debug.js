// Debug.js - switches the page's debug output on: errors go to the console and to the status line.
$DEBUG = true;
function DebugWrite(s) { try { if (window.console) console.log(s); window.status = s; } catch (e) { } }
if (!window.reportError) window.reportError = function (e, title) { DebugWrite((title || 'Error') + ': ' + e.message + ' ' + e.fileName + ':' + e.lineNumber); };
