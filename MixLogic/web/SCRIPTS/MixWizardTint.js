// MixWizardTint.js - page script of the MixWizardTint page; its actions are wired by the page itself (nothing further is called by name).
