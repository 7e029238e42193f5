// MixWizardQueue.js - page script of the MixWizardQueue page; its actions are wired by the page itself (nothing further is called by name).
