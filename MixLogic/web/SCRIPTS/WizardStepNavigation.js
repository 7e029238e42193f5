// WizardStepNavigation.js - Previous/Next/Cancel/Help of the wizard template ($WzStepNav):
// steps are the elements with a wizardstep attribute; Cancel closes the dialog.
var $WzStepNav = { Current: 0, OnNext: null, OnPrevious: null, OnFinish: null,
  Steps: function () { var r = [], l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].getAttribute('wizardstep') != null) r.push(l[i]); return r; },
  Show: function (i) { var s = $WzStepNav.Steps(); if (i < 0 || i >= s.length) return; for (var k = 0; k < s.length; k++) s[k].style.display = k == i ? 'block' : 'none'; $WzStepNav.Current = i; },
  Next: function () { if ($WzStepNav.OnNext && $WzStepNav.OnNext($WzStepNav.Current) === false) return; var s = $WzStepNav.Steps(); if ($WzStepNav.Current + 1 >= s.length) { if ($WzStepNav.OnFinish) $WzStepNav.OnFinish(); } else $WzStepNav.Show($WzStepNav.Current + 1); },
  Previous: function () { if ($WzStepNav.OnPrevious && $WzStepNav.OnPrevious($WzStepNav.Current) === false) return; $WzStepNav.Show($WzStepNav.Current - 1); },
  Cancel: function () { CloseDialog(false); },
  Help: function () { Help(); }
};
