// FAQ.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function CategoryChanged() { return true; }
function DoSearch() { $PageAction('DoSearch', arguments); }
function OpenFAQ() { $OpenPage('OpenFAQ', 'faq.cli'); }
