// WeightDisplay.js - the weighing bar of XHTML.JSControl.WeightDisplay: target, tolerance and current weight.
function WeightDisplay(name) { this.Name = name; this.TargetGrams = 0; this.LowerGrams = 0; this.UpperGrams = 0; this.Dwidth = 300; this.Precision = 10; this.Units = 'g'; this.ShowBar = true; this.Manual = true; this.Logarithmic = false; this.LogScale = 1; this.CurrentGrams = 0; this.OnChange = null; }
WeightDisplay.prototype.Create = function (parent) {
  var me = this; this.Element = document.createElement('div'); this.Element.style.width = this.Dwidth + 'px';
  this.Bar = document.createElement('div'); this.Bar.style.cssText = 'height:12px;background:#2877CB;width:0';
  if (this.ShowBar) this.Element.appendChild(this.Bar);
  this.Text = document.createElement('span'); this.Element.appendChild(this.Text);
  if (this.Manual) {
    this.Input = document.createElement('input'); this.Input.type = 'text'; this.Input.id = this.Name + '_Weight';
    this.Input.onchange = function () { me.SetWeight(parseFloat(this.value) || 0); };
    this.Element.appendChild(this.Input);
  }
  if (parent) { parent.appendChild(this.Element); parent.WeightDisplay = this; }
  if (window.$WeightDisplay && window.$WeightDisplay.OnChange && !this.OnChange) this.OnChange = window.$WeightDisplay.OnChange;
  window.$WeightDisplay = this; this.SetWeight(0);
};
WeightDisplay.prototype.SetWeight = function (g) {
  this.CurrentGrams = g;
  var f = this.UpperGrams > 0 ? Math.min(1, g / this.UpperGrams) : 0;
  this.Bar.style.width = Math.round(f * this.Dwidth) + 'px';
  this.Bar.style.background = g >= this.LowerGrams && g <= this.UpperGrams ? 'green' : (g > this.UpperGrams ? 'red' : '#2877CB');
  this.Text.innerHTML = (Math.round(g * this.Precision) / this.Precision) + ' / ' + this.TargetGrams + ' ' + this.Units + ' ';
  if (this.OnChange) this.OnChange(g);
};
WeightDisplay.prototype.GetWeight = function () { return this.CurrentGrams; };
WeightDisplay.prototype.IsInTolerance = function () { return this.CurrentGrams >= this.LowerGrams && this.CurrentGrams <= this.UpperGrams; };
// The scale reading the workstation browser sends while weighing (WorkStationInfo.StartWeighing): the weight net of
// the target preset on the scale (0 at the target), so the weight poured is the target plus it.
function WeightDisplaySetActual(t) { var g = parseFloat(t); if (!isNaN(g)) $WeightDisplay.SetWeight($WeightDisplay.TargetGrams + g); }
// The workstation's PC scale (the workstation browser's window.external, WorkStationInfo), when the weight display
// has one on a port: opened once, zeroed once cleared (the empty container step), the rest of each ingredient preset
// on it (SetTargetWeight, grams), read while weighing (the host calls WeightDisplaySetActual), closed when the page ends
// (the mixing wizard; Register on Scale, whose scale is cleared before it is opened).
var $ScaleOpen = null, $Weighing = false;
function $Weigh(rest, name) {
  var w = $WeightDisplay, x = window.external;
  if ($ScaleOpen == null) $ScaleOpen = w.ScaleType == 'PC' && !/^(unconnected|none)?$/i.test(w.ComPort || '') && x.ScaleInit(w.ComPort, w.Brand, w.Model);
  if (!$ScaleOpen) return;
  if (rest == null) x.AbsoluteTare(); else x.SetTargetWeight(rest, name);
  if (!$Weighing) x.StartWeighing(); $Weighing = true;
}
function $ScaleClose() { if ($Weighing) window.external.StopWeighing(); if ($ScaleOpen) window.external.ScaleClose(); $ScaleOpen = null; $Weighing = false; }
