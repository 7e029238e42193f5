// FormulaCompare.js - page script of the FormulaCompare page; its actions are wired by the page itself (nothing further is called by name).
