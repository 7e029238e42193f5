// OwnColorWizardInit.js - the $ColorantsGrid object the page and its Ajax answers call; each action posts the page.
var $ColorantsGrid = window.$ColorantsGrid || {};
$ColorantsGrid.Init = function () { $PageAction('$ColorantsGrid.Init', arguments); };
$ColorantsGrid.OnAddToner = function () { $PageAction('$ColorantsGrid.OnAddToner', arguments); };
$ColorantsGrid.OnSelectProduct = function () { $PageAction('$ColorantsGrid.OnSelectProduct', arguments); };
