// MixLogicConfig_0.js - page configuration of MixLogicConfiguration: colours and the search kinds
// the colour search action window starts (StartSearch(eOEMSearch) ...).
var MixLogicConfig = { BackgroundColor: '#E6E6E6', HeaderColor: '#584D23', DateFormat: 'MM/dd/yyyy' };
function $SearchKind(name, page, pane) { this.Name = name; this.Page = page; this.Pane = pane; this.Results = []; }
var eOEMSearch = new $SearchKind('OEM', 'srchoemccsearch.cli', 'OEM');
var eFleetSearch = new $SearchKind('Fleet', 'srchfleet.cli', 'Fleet');
var eStandardsSearch = new $SearchKind('Standards', 'srchstandards.cli', 'Standards');
var eCustomSearch = new $SearchKind('Custom', 'srchowncolor.cli', 'Custom');
var ePastMixSearch = new $SearchKind('PastMix', 'srchpastmixes.cli', 'PastMix');
var eMeasurementsSearch = new $SearchKind('Measurements', 'searchmeasurement.cli', 'Measurements');
var DisableCOD = true, DisableCVD = true;
