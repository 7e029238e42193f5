// OwnColorWizard.js - page script of the OwnColorWizard page; its actions are wired by the page itself (nothing further is called by name).
