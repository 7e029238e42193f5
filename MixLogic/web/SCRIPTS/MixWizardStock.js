// MixWizardStock.js - page script of the MixWizardStock page; its actions are wired by the page itself (nothing further is called by name).
