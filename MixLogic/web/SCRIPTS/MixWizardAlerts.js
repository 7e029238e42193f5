// MixWizardAlerts.js - page script of the MixWizardAlerts page; its actions are wired by the page itself (nothing further is called by name).
