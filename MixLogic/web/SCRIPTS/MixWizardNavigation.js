// MixWizardNavigation.js - page script of the MixWizardNavigation page; its actions are wired by the page itself (nothing further is called by name).
