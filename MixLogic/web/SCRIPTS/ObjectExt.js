// ObjectExt.js - small helpers on strings and numbers used by the mix amount and owner dialogs.
if (!String.prototype.trim) String.prototype.trim = function () { return this.replace(/^\s+|\s+$/g, ''); };
function IsNumber(v) { return v !== '' && v != null && !isNaN(parseFloat(v)) && isFinite(v); }
function ToNumber(v, d) { var n = parseFloat(String(v).replace(',', '.')); return isNaN(n) ? (d || 0) : n; }
function RoundTo(v, places) { var p = Math.pow(10, places || 0); return Math.round(v * p) / p; }
