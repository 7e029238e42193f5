// MixWizardBilling.js - page script of the MixWizardBilling page; its actions are wired by the page itself (nothing further is called by name).
