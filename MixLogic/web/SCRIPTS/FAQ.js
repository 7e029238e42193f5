// FAQ.js - the FAQ page: choosing a category or searching shows the page again for it (faq.cli reads
// categoryguid / searchfield); a lesson opens in the host's e-learning player (window.external.OpenFAQ).
function CategoryChanged() { location.href = 'faq.cli?categoryguid=' + EncodeValue(gebi('selCategory').value); }
function DoSearch() { location.href = 'faq.cli?searchfield=' + EncodeValue(gebi('srchCriteria').value); }
function OpenFAQ(filename, languagecode, userlanguagecode) {
  if (window.external && window.external.OpenFAQ) window.external.OpenFAQ(filename, languagecode, userlanguagecode);
}
