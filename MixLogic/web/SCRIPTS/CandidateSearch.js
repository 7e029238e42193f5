// CandidateSearch.js - the candidate formula search of a colour sample: Search posts the criteria to
// searchcandidates.cli and runs its answer (it hands the search to the workstation's ami.exe).
function Cancel() { CloseDialog(false); }
// The value of the checked radio button of the group.
function $CheckedValue(name) { var l = document.getElementsByName(name); for (var i = 0; i < l.length; i++) if (l[i].checked) return l[i].value; return ''; }
function Search() {
  var profile = gebi('cmbProductProfile');
  ShowPleaseWait();
  EvalResponse(HTTP.postObjectImmediate('searchcandidates.cli', { spectroworkitemguid: gebi('txtWorkItemGuid').value, carmake: gebi('txtMake').value, effecttype: gebi('cmbEffectType').value,
    formulacode: gebi('txtFormulaCode').value, productfamilymembernumber: gebi('cmbProductLine').value, productprofile: profile.style.display == 'none' ? '' : profile.value,
    formulatype: $CheckedValue('rbSearchType'), searchdatabase: $CheckedValue('rbDatabase'), useamv: UseAMV, usecorrection: UseCorrection }));
}
// A product line with several profiles (option attributes productprofiles / trxproductprofiles) shows them to choose from.
function cmbProductLine_Changed() {
  var l = gebi('cmbProductLine'), o = l.options[l.selectedIndex], p = gebi('cmbProductProfile');
  var v = o && o.getAttribute('productprofiles') ? o.getAttribute('productprofiles').split(',') : [], t = v.length ? o.getAttribute('trxproductprofiles').split(',') : [];
  p.options.length = 0; for (var i = 0; i < v.length; i++) p.options.add(new Option(t[i], v[i]));
  p.style.display = gebi('lblProductProfile').style.display = v.length ? 'inline' : 'none';
}
// The workstation's ami.exe hands its search output here (the call searchcandidates.cli answered); processcandidates.cli
// keeps the candidates and shows them on the main page (CandidatesFound), and this dialog closes. With no candidates
// it says so and the dialog stays for other criteria.
function ProcessCandidates(output) {
  EvalResponse(HTTP.postObjectImmediate('processcandidates.cli', { searchresults: output, useamv: UseAMV, CloseOnResults: true }));
  HidePleaseWait();
}
