// EditAllPricing.js - page script of the EditAllPricing page; its actions are wired by the page itself (nothing further is called by name).
