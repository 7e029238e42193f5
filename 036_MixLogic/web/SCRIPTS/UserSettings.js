// UserSettings.js - page script of the UserSettings page; its actions are wired by the page itself (nothing further is called by name).
